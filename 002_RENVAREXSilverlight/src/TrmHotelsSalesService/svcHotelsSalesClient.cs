namespace RENVAREX.Silverlight.TrmHotelsSalesService {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcHotelsSalesClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmHotelsSalesService.svcHotelsSales>, RENVAREX.Silverlight.TrmHotelsSalesService.svcHotelsSales {
        
        private BeginOperationDelegate onBeginFillComboesDelegate;
        
        private EndOperationDelegate onEndFillComboesDelegate;
        
        private System.Threading.SendOrPostCallback onFillComboesCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveDelegate;
        
        private EndOperationDelegate onEndSaveDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteDelegate;
        
        private EndOperationDelegate onEndDeleteDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetSomeThingDelegate;
        
        private EndOperationDelegate onEndGetSomeThingDelegate;
        
        private System.Threading.SendOrPostCallback onGetSomeThingCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetHotelPriceInPeriodDelegate;
        
        private EndOperationDelegate onEndGetHotelPriceInPeriodDelegate;
        
        private System.Threading.SendOrPostCallback onGetHotelPriceInPeriodCompletedDelegate;
        
        private BeginOperationDelegate onBeginOpenDelegate;
        
        private EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private BeginOperationDelegate onBeginCloseDelegate;
        
        private EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcHotelsSalesClient() {
        }
        
        public svcHotelsSalesClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcHotelsSalesClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcHotelsSalesClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcHotelsSalesClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        
        public event System.EventHandler<FillComboesCompletedEventArgs> FillComboesCompleted;
        
        public event System.EventHandler<SaveCompletedEventArgs> SaveCompleted;
        
        public event System.EventHandler<DeleteCompletedEventArgs> DeleteCompleted;
        
        public event System.EventHandler<GetSomeThingCompletedEventArgs> GetSomeThingCompleted;
        
        public event System.EventHandler<GetHotelPriceInPeriodCompletedEventArgs> GetHotelPriceInPeriodCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.TrmHotelsSalesService.svcHotelsSales.BeginFillComboes(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillComboes(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> RENVAREX.Silverlight.TrmHotelsSalesService.svcHotelsSales.EndFillComboes(System.IAsyncResult result) {
            return base.Channel.EndFillComboes(result);
        }
        
        private System.IAsyncResult OnBeginFillComboes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.TrmHotelsSalesService.svcHotelsSales)(this)).BeginFillComboes(callback, asyncState);
        }
        
        private object[] OnEndFillComboes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((RENVAREX.Silverlight.TrmHotelsSalesService.svcHotelsSales)(this)).EndFillComboes(result);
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
        System.IAsyncResult RENVAREX.Silverlight.TrmHotelsSalesService.svcHotelsSales.BeginSave(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmHotelsSales> vTrmHotelsSalesRecords, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(vTrmHotelsSalesRecords, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.TrmHotelsSalesService.svcHotelsSales.EndSave(System.IAsyncResult result) {
            return base.Channel.EndSave(result);
        }
        
        private System.IAsyncResult OnBeginSave(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmHotelsSales> vTrmHotelsSalesRecords = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmHotelsSales>)(inValues[0]));
            return ((RENVAREX.Silverlight.TrmHotelsSalesService.svcHotelsSales)(this)).BeginSave(vTrmHotelsSalesRecords, callback, asyncState);
        }
        
        private object[] OnEndSave(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.TrmHotelsSalesService.svcHotelsSales)(this)).EndSave(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCompleted(object state) {
            if ((this.SaveCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveCompleted(this, new SaveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmHotelsSales> vTrmHotelsSalesRecords) {
            this.SaveAsync(vTrmHotelsSalesRecords, null);
        }
        
        public void SaveAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmHotelsSales> vTrmHotelsSalesRecords, object userState) {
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
                        vTrmHotelsSalesRecords}, this.onEndSaveDelegate, this.onSaveCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.TrmHotelsSalesService.svcHotelsSales.BeginDelete(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.TrmHotelsSalesService.svcHotelsSales.EndDelete(System.IAsyncResult result) {
            return base.Channel.EndDelete(result);
        }
        
        private System.IAsyncResult OnBeginDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((RENVAREX.Silverlight.TrmHotelsSalesService.svcHotelsSales)(this)).BeginDelete(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndDelete(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.TrmHotelsSalesService.svcHotelsSales)(this)).EndDelete(result);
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
        System.IAsyncResult RENVAREX.Silverlight.TrmHotelsSalesService.svcHotelsSales.BeginGetSomeThing(System.Collections.ObjectModel.ObservableCollection<Hotel_Source_Acc> vTrmHotelsSalesRecords, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSomeThing(vTrmHotelsSalesRecords, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.TrmHotelsSalesService.svcHotelsSales.EndGetSomeThing(System.IAsyncResult result) {
            return base.Channel.EndGetSomeThing(result);
        }
        
        private System.IAsyncResult OnBeginGetSomeThing(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<Hotel_Source_Acc> vTrmHotelsSalesRecords = ((System.Collections.ObjectModel.ObservableCollection<Hotel_Source_Acc>)(inValues[0]));
            return ((RENVAREX.Silverlight.TrmHotelsSalesService.svcHotelsSales)(this)).BeginGetSomeThing(vTrmHotelsSalesRecords, callback, asyncState);
        }
        
        private object[] OnEndGetSomeThing(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.TrmHotelsSalesService.svcHotelsSales)(this)).EndGetSomeThing(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetSomeThingCompleted(object state) {
            if ((this.GetSomeThingCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetSomeThingCompleted(this, new GetSomeThingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetSomeThingAsync(System.Collections.ObjectModel.ObservableCollection<Hotel_Source_Acc> vTrmHotelsSalesRecords) {
            this.GetSomeThingAsync(vTrmHotelsSalesRecords, null);
        }
        
        public void GetSomeThingAsync(System.Collections.ObjectModel.ObservableCollection<Hotel_Source_Acc> vTrmHotelsSalesRecords, object userState) {
            if ((this.onBeginGetSomeThingDelegate == null)) {
                this.onBeginGetSomeThingDelegate = new BeginOperationDelegate(this.OnBeginGetSomeThing);
            }
            if ((this.onEndGetSomeThingDelegate == null)) {
                this.onEndGetSomeThingDelegate = new EndOperationDelegate(this.OnEndGetSomeThing);
            }
            if ((this.onGetSomeThingCompletedDelegate == null)) {
                this.onGetSomeThingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSomeThingCompleted);
            }
            base.InvokeAsync(this.onBeginGetSomeThingDelegate, new object[] {
                        vTrmHotelsSalesRecords}, this.onEndGetSomeThingDelegate, this.onGetSomeThingCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.TrmHotelsSalesService.svcHotelsSales.BeginGetHotelPriceInPeriod(decimal vHotelId, string vFromDate, string vToDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetHotelPriceInPeriod(vHotelId, vFromDate, vToDate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, object>> RENVAREX.Silverlight.TrmHotelsSalesService.svcHotelsSales.EndGetHotelPriceInPeriod(System.IAsyncResult result) {
            return base.Channel.EndGetHotelPriceInPeriod(result);
        }
        
        private System.IAsyncResult OnBeginGetHotelPriceInPeriod(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vHotelId = ((decimal)(inValues[0]));
            string vFromDate = ((string)(inValues[1]));
            string vToDate = ((string)(inValues[2]));
            return ((RENVAREX.Silverlight.TrmHotelsSalesService.svcHotelsSales)(this)).BeginGetHotelPriceInPeriod(vHotelId, vFromDate, vToDate, callback, asyncState);
        }
        
        private object[] OnEndGetHotelPriceInPeriod(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, object>> retVal = ((RENVAREX.Silverlight.TrmHotelsSalesService.svcHotelsSales)(this)).EndGetHotelPriceInPeriod(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetHotelPriceInPeriodCompleted(object state) {
            if ((this.GetHotelPriceInPeriodCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetHotelPriceInPeriodCompleted(this, new GetHotelPriceInPeriodCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetHotelPriceInPeriodAsync(decimal vHotelId, string vFromDate, string vToDate) {
            this.GetHotelPriceInPeriodAsync(vHotelId, vFromDate, vToDate, null);
        }
        
        public void GetHotelPriceInPeriodAsync(decimal vHotelId, string vFromDate, string vToDate, object userState) {
            if ((this.onBeginGetHotelPriceInPeriodDelegate == null)) {
                this.onBeginGetHotelPriceInPeriodDelegate = new BeginOperationDelegate(this.OnBeginGetHotelPriceInPeriod);
            }
            if ((this.onEndGetHotelPriceInPeriodDelegate == null)) {
                this.onEndGetHotelPriceInPeriodDelegate = new EndOperationDelegate(this.OnEndGetHotelPriceInPeriod);
            }
            if ((this.onGetHotelPriceInPeriodCompletedDelegate == null)) {
                this.onGetHotelPriceInPeriodCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetHotelPriceInPeriodCompleted);
            }
            base.InvokeAsync(this.onBeginGetHotelPriceInPeriodDelegate, new object[] {
                        vHotelId,
                        vFromDate,
                        vToDate}, this.onEndGetHotelPriceInPeriodDelegate, this.onGetHotelPriceInPeriodCompletedDelegate, userState);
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
        
        protected override RENVAREX.Silverlight.TrmHotelsSalesService.svcHotelsSales CreateChannel() {
            return new svcHotelsSalesClientChannel(this);
        }
        
        private class svcHotelsSalesClientChannel : ChannelBase<RENVAREX.Silverlight.TrmHotelsSalesService.svcHotelsSales>, RENVAREX.Silverlight.TrmHotelsSalesService.svcHotelsSales {
            
            public svcHotelsSalesClientChannel(System.ServiceModel.ClientBase<RENVAREX.Silverlight.TrmHotelsSalesService.svcHotelsSales> client) : 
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
            
            public System.IAsyncResult BeginSave(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.TRM.TrmHotelsSales> vTrmHotelsSalesRecords, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vTrmHotelsSalesRecords;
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
            
            public System.IAsyncResult BeginGetSomeThing(System.Collections.ObjectModel.ObservableCollection<Hotel_Source_Acc> vTrmHotelsSalesRecords, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vTrmHotelsSalesRecords;
                System.IAsyncResult _result = base.BeginInvoke("GetSomeThing", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndGetSomeThing(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("GetSomeThing", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetHotelPriceInPeriod(decimal vHotelId, string vFromDate, string vToDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vHotelId;
                _args[1] = vFromDate;
                _args[2] = vToDate;
                System.IAsyncResult _result = base.BeginInvoke("GetHotelPriceInPeriod", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, object>> EndGetHotelPriceInPeriod(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, object>> _result = ((System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, object>>)(base.EndInvoke("GetHotelPriceInPeriod", _args, result)));
                return _result;
            }
        }
    }
}

namespace RENVAREX.Silverlight.RefRatesService {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcRatesClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefRatesService.svcRates>, RENVAREX.Silverlight.RefRatesService.svcRates {
        
        private BeginOperationDelegate onBeginListGenRatesDelegate;
        
        private EndOperationDelegate onEndListGenRatesDelegate;
        
        private System.Threading.SendOrPostCallback onListGenRatesCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetRatesDelegate;
        
        private EndOperationDelegate onEndGetRatesDelegate;
        
        private System.Threading.SendOrPostCallback onGetRatesCompletedDelegate;
        
        private BeginOperationDelegate onBeginFillComboesDelegate;
        
        private EndOperationDelegate onEndFillComboesDelegate;
        
        private System.Threading.SendOrPostCallback onFillComboesCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveDelegate;
        
        private EndOperationDelegate onEndSaveDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteDelegate;
        
        private EndOperationDelegate onEndDeleteDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCompletedDelegate;
        
        private BeginOperationDelegate onBeginOpenDelegate;
        
        private EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private BeginOperationDelegate onBeginCloseDelegate;
        
        private EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcRatesClient() {
        }
        
        public svcRatesClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcRatesClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcRatesClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcRatesClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        
        public event System.EventHandler<ListGenRatesCompletedEventArgs> ListGenRatesCompleted;
        
        public event System.EventHandler<GetRatesCompletedEventArgs> GetRatesCompleted;
        
        public event System.EventHandler<FillComboesCompletedEventArgs> FillComboesCompleted;
        
        public event System.EventHandler<SaveCompletedEventArgs> SaveCompleted;
        
        public event System.EventHandler<DeleteCompletedEventArgs> DeleteCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefRatesService.svcRates.BeginListGenRates(decimal vCurId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListGenRates(vCurId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenRates> RENVAREX.Silverlight.RefRatesService.svcRates.EndListGenRates(System.IAsyncResult result) {
            return base.Channel.EndListGenRates(result);
        }
        
        private System.IAsyncResult OnBeginListGenRates(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vCurId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.RefRatesService.svcRates)(this)).BeginListGenRates(vCurId, callback, asyncState);
        }
        
        private object[] OnEndListGenRates(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenRates> retVal = ((RENVAREX.Silverlight.RefRatesService.svcRates)(this)).EndListGenRates(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListGenRatesCompleted(object state) {
            if ((this.ListGenRatesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListGenRatesCompleted(this, new ListGenRatesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListGenRatesAsync(decimal vCurId) {
            this.ListGenRatesAsync(vCurId, null);
        }
        
        public void ListGenRatesAsync(decimal vCurId, object userState) {
            if ((this.onBeginListGenRatesDelegate == null)) {
                this.onBeginListGenRatesDelegate = new BeginOperationDelegate(this.OnBeginListGenRates);
            }
            if ((this.onEndListGenRatesDelegate == null)) {
                this.onEndListGenRatesDelegate = new EndOperationDelegate(this.OnEndListGenRates);
            }
            if ((this.onListGenRatesCompletedDelegate == null)) {
                this.onListGenRatesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListGenRatesCompleted);
            }
            base.InvokeAsync(this.onBeginListGenRatesDelegate, new object[] {
                        vCurId}, this.onEndListGenRatesDelegate, this.onListGenRatesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefRatesService.svcRates.BeginGetRates(decimal vCurId, string vRateDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRates(vCurId, vRateDate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        double RENVAREX.Silverlight.RefRatesService.svcRates.EndGetRates(System.IAsyncResult result) {
            return base.Channel.EndGetRates(result);
        }
        
        private System.IAsyncResult OnBeginGetRates(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vCurId = ((decimal)(inValues[0]));
            string vRateDate = ((string)(inValues[1]));
            return ((RENVAREX.Silverlight.RefRatesService.svcRates)(this)).BeginGetRates(vCurId, vRateDate, callback, asyncState);
        }
        
        private object[] OnEndGetRates(System.IAsyncResult result) {
            double retVal = ((RENVAREX.Silverlight.RefRatesService.svcRates)(this)).EndGetRates(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetRatesCompleted(object state) {
            if ((this.GetRatesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetRatesCompleted(this, new GetRatesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetRatesAsync(decimal vCurId, string vRateDate) {
            this.GetRatesAsync(vCurId, vRateDate, null);
        }
        
        public void GetRatesAsync(decimal vCurId, string vRateDate, object userState) {
            if ((this.onBeginGetRatesDelegate == null)) {
                this.onBeginGetRatesDelegate = new BeginOperationDelegate(this.OnBeginGetRates);
            }
            if ((this.onEndGetRatesDelegate == null)) {
                this.onEndGetRatesDelegate = new EndOperationDelegate(this.OnEndGetRates);
            }
            if ((this.onGetRatesCompletedDelegate == null)) {
                this.onGetRatesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRatesCompleted);
            }
            base.InvokeAsync(this.onBeginGetRatesDelegate, new object[] {
                        vCurId,
                        vRateDate}, this.onEndGetRatesDelegate, this.onGetRatesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefRatesService.svcRates.BeginFillComboes(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillComboes(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> RENVAREX.Silverlight.RefRatesService.svcRates.EndFillComboes(System.IAsyncResult result) {
            return base.Channel.EndFillComboes(result);
        }
        
        private System.IAsyncResult OnBeginFillComboes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.RefRatesService.svcRates)(this)).BeginFillComboes(callback, asyncState);
        }
        
        private object[] OnEndFillComboes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((RENVAREX.Silverlight.RefRatesService.svcRates)(this)).EndFillComboes(result);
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
        System.IAsyncResult RENVAREX.Silverlight.RefRatesService.svcRates.BeginSave(RENVAREX.Entities.Reference.GenRates vGenRatesRecord, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(vGenRatesRecord, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.RefRatesService.svcRates.EndSave(System.IAsyncResult result) {
            return base.Channel.EndSave(result);
        }
        
        private System.IAsyncResult OnBeginSave(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.Reference.GenRates vGenRatesRecord = ((RENVAREX.Entities.Reference.GenRates)(inValues[0]));
            return ((RENVAREX.Silverlight.RefRatesService.svcRates)(this)).BeginSave(vGenRatesRecord, callback, asyncState);
        }
        
        private object[] OnEndSave(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.RefRatesService.svcRates)(this)).EndSave(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCompleted(object state) {
            if ((this.SaveCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveCompleted(this, new SaveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveAsync(RENVAREX.Entities.Reference.GenRates vGenRatesRecord) {
            this.SaveAsync(vGenRatesRecord, null);
        }
        
        public void SaveAsync(RENVAREX.Entities.Reference.GenRates vGenRatesRecord, object userState) {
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
                        vGenRatesRecord}, this.onEndSaveDelegate, this.onSaveCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefRatesService.svcRates.BeginDelete(RENVAREX.BasicEntities.DeletedEntityInfo vDeletedEntityInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(vDeletedEntityInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.RefRatesService.svcRates.EndDelete(System.IAsyncResult result) {
            return base.Channel.EndDelete(result);
        }
        
        private System.IAsyncResult OnBeginDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.BasicEntities.DeletedEntityInfo vDeletedEntityInfo = ((RENVAREX.BasicEntities.DeletedEntityInfo)(inValues[0]));
            return ((RENVAREX.Silverlight.RefRatesService.svcRates)(this)).BeginDelete(vDeletedEntityInfo, callback, asyncState);
        }
        
        private object[] OnEndDelete(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.RefRatesService.svcRates)(this)).EndDelete(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteCompleted(object state) {
            if ((this.DeleteCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCompleted(this, new DeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteAsync(RENVAREX.BasicEntities.DeletedEntityInfo vDeletedEntityInfo) {
            this.DeleteAsync(vDeletedEntityInfo, null);
        }
        
        public void DeleteAsync(RENVAREX.BasicEntities.DeletedEntityInfo vDeletedEntityInfo, object userState) {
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
                        vDeletedEntityInfo}, this.onEndDeleteDelegate, this.onDeleteCompletedDelegate, userState);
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
        
        protected override RENVAREX.Silverlight.RefRatesService.svcRates CreateChannel() {
            return new svcRatesClientChannel(this);
        }
        
        private class svcRatesClientChannel : ChannelBase<RENVAREX.Silverlight.RefRatesService.svcRates>, RENVAREX.Silverlight.RefRatesService.svcRates {
            
            public svcRatesClientChannel(System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefRatesService.svcRates> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginListGenRates(decimal vCurId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vCurId;
                System.IAsyncResult _result = base.BeginInvoke("ListGenRates", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenRates> EndListGenRates(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenRates> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenRates>)(base.EndInvoke("ListGenRates", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetRates(decimal vCurId, string vRateDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vCurId;
                _args[1] = vRateDate;
                System.IAsyncResult _result = base.BeginInvoke("GetRates", _args, callback, asyncState);
                return _result;
            }
            
            public double EndGetRates(System.IAsyncResult result) {
                object[] _args = new object[0];
                double _result = ((double)(base.EndInvoke("GetRates", _args, result)));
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
            
            public System.IAsyncResult BeginSave(RENVAREX.Entities.Reference.GenRates vGenRatesRecord, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vGenRatesRecord;
                System.IAsyncResult _result = base.BeginInvoke("Save", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSave(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Save", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDelete(RENVAREX.BasicEntities.DeletedEntityInfo vDeletedEntityInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vDeletedEntityInfo;
                System.IAsyncResult _result = base.BeginInvoke("Delete", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndDelete(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Delete", _args, result)));
                return _result;
            }
        }
    }
}

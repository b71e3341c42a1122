namespace RENVAREX.Silverlight.LaborerService {
    using System;


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcLaborerClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.LaborerService.svcLaborer>, RENVAREX.Silverlight.LaborerService.svcLaborer {
        
        private BeginOperationDelegate onBeginDoWorkDelegate;
        
        private EndOperationDelegate onEndDoWorkDelegate;
        
        private System.Threading.SendOrPostCallback onDoWorkCompletedDelegate;
        
        private BeginOperationDelegate onBeginFillComboesDelegate;
        
        private EndOperationDelegate onEndFillComboesDelegate;
        
        private System.Threading.SendOrPostCallback onFillComboesCompletedDelegate;

        private BeginOperationDelegate onBeginGetLbrCasesFromComIdCaseDelegate;
        
        private EndOperationDelegate onEndGetLbrCasesFromComIdCaseDelegate;
        
        private System.Threading.SendOrPostCallback onGetLbrCasesFromComIdCaseCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveLaborerCasesDelegate;
        
        private EndOperationDelegate onEndSaveLaborerCasesDelegate;
        
        private System.Threading.SendOrPostCallback onSaveLaborerCasesCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteLaborerCasesDelegate;
        
        private EndOperationDelegate onEndDeleteLaborerCasesDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteLaborerCasesCompletedDelegate;
        
        private BeginOperationDelegate onBeginOpenDelegate;
        
        private EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private BeginOperationDelegate onBeginCloseDelegate;
        
        private EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcLaborerClient() {
        }
        
        public svcLaborerClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcLaborerClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcLaborerClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcLaborerClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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

        public event System.EventHandler<GetLbrCasesFromComIdCaseCompletedEventArgs> GetLbrCasesFromComIdCaseCompleted;
        
        public event System.EventHandler<SaveLaborerCasesCompletedEventArgs> SaveLaborerCasesCompleted;
        
        public event System.EventHandler<DeleteLaborerCasesCompletedEventArgs> DeleteLaborerCasesCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LaborerService.svcLaborer.BeginDoWork(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDoWork(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void RENVAREX.Silverlight.LaborerService.svcLaborer.EndDoWork(System.IAsyncResult result) {
            base.Channel.EndDoWork(result);
        }
        
        private System.IAsyncResult OnBeginDoWork(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.LaborerService.svcLaborer)(this)).BeginDoWork(callback, asyncState);
        }
        
        private object[] OnEndDoWork(System.IAsyncResult result) {
            ((RENVAREX.Silverlight.LaborerService.svcLaborer)(this)).EndDoWork(result);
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
        System.IAsyncResult RENVAREX.Silverlight.LaborerService.svcLaborer.BeginFillComboes(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillComboes(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> RENVAREX.Silverlight.LaborerService.svcLaborer.EndFillComboes(System.IAsyncResult result) {
            return base.Channel.EndFillComboes(result);
        }
        
        private System.IAsyncResult OnBeginFillComboes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.LaborerService.svcLaborer)(this)).BeginFillComboes(callback, asyncState);
        }
        
        private object[] OnEndFillComboes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((RENVAREX.Silverlight.LaborerService.svcLaborer)(this)).EndFillComboes(result);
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
        System.IAsyncResult RENVAREX.Silverlight.LaborerService.svcLaborer.BeginGetLbrCasesFromComIdCase(System.Nullable<decimal> comIdCase, decimal accId, string date, string lbrType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLbrCasesFromComIdCase(comIdCase, accId, date, lbrType, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.LbrCases> RENVAREX.Silverlight.LaborerService.svcLaborer.EndGetLbrCasesFromComIdCase(System.IAsyncResult result) {
            return base.Channel.EndGetLbrCasesFromComIdCase(result);
        }
        
        private System.IAsyncResult OnBeginGetLbrCasesFromComIdCase(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> comIdCase = ((System.Nullable<decimal>)(inValues[0]));
            decimal accId = ((decimal)(inValues[1]));
            string date = ((string)(inValues[2]));
            string lbrType = ((string)(inValues[3]));
            return ((RENVAREX.Silverlight.LaborerService.svcLaborer)(this)).BeginGetLbrCasesFromComIdCase(comIdCase, accId, date, lbrType, callback, asyncState);
        }
        
        private object[] OnEndGetLbrCasesFromComIdCase(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.LbrCases> retVal = ((RENVAREX.Silverlight.LaborerService.svcLaborer)(this)).EndGetLbrCasesFromComIdCase(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetLbrCasesFromComIdCaseCompleted(object state) {
            if ((this.GetLbrCasesFromComIdCaseCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetLbrCasesFromComIdCaseCompleted(this, new GetLbrCasesFromComIdCaseCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetLbrCasesFromComIdCaseAsync(System.Nullable<decimal> comIdCase, decimal accId, string date, string lbrType) {
            this.GetLbrCasesFromComIdCaseAsync(comIdCase, accId, date, lbrType, null);
        }
        
        public void GetLbrCasesFromComIdCaseAsync(System.Nullable<decimal> comIdCase, decimal accId, string date, string lbrType, object userState) {
            if ((this.onBeginGetLbrCasesFromComIdCaseDelegate == null)) {
                this.onBeginGetLbrCasesFromComIdCaseDelegate = new BeginOperationDelegate(this.OnBeginGetLbrCasesFromComIdCase);
            }
            if ((this.onEndGetLbrCasesFromComIdCaseDelegate == null)) {
                this.onEndGetLbrCasesFromComIdCaseDelegate = new EndOperationDelegate(this.OnEndGetLbrCasesFromComIdCase);
            }
            if ((this.onGetLbrCasesFromComIdCaseCompletedDelegate == null)) {
                this.onGetLbrCasesFromComIdCaseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLbrCasesFromComIdCaseCompleted);
            }
            base.InvokeAsync(this.onBeginGetLbrCasesFromComIdCaseDelegate, new object[] {
                        comIdCase,
                        accId,
                        date,
                        lbrType}, this.onEndGetLbrCasesFromComIdCaseDelegate, this.onGetLbrCasesFromComIdCaseCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LaborerService.svcLaborer.BeginSaveLaborerCases(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Laborer.LaborerCases> obsLaborerCases, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveLaborerCases(obsLaborerCases, obsDeletedEntityInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.LaborerService.svcLaborer.EndSaveLaborerCases(System.IAsyncResult result) {
            return base.Channel.EndSaveLaborerCases(result);
        }
        
        private System.IAsyncResult OnBeginSaveLaborerCases(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Laborer.LaborerCases> obsLaborerCases = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Laborer.LaborerCases>)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[1]));
            return ((RENVAREX.Silverlight.LaborerService.svcLaborer)(this)).BeginSaveLaborerCases(obsLaborerCases, obsDeletedEntityInfo, callback, asyncState);
        }
        
        private object[] OnEndSaveLaborerCases(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.LaborerService.svcLaborer)(this)).EndSaveLaborerCases(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveLaborerCasesCompleted(object state) {
            if ((this.SaveLaborerCasesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveLaborerCasesCompleted(this, new SaveLaborerCasesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveLaborerCasesAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Laborer.LaborerCases> obsLaborerCases, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo) {
            this.SaveLaborerCasesAsync(obsLaborerCases, obsDeletedEntityInfo, null);
        }
        
        public void SaveLaborerCasesAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Laborer.LaborerCases> obsLaborerCases, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, object userState) {
            if ((this.onBeginSaveLaborerCasesDelegate == null)) {
                this.onBeginSaveLaborerCasesDelegate = new BeginOperationDelegate(this.OnBeginSaveLaborerCases);
            }
            if ((this.onEndSaveLaborerCasesDelegate == null)) {
                this.onEndSaveLaborerCasesDelegate = new EndOperationDelegate(this.OnEndSaveLaborerCases);
            }
            if ((this.onSaveLaborerCasesCompletedDelegate == null)) {
                this.onSaveLaborerCasesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveLaborerCasesCompleted);
            }
            base.InvokeAsync(this.onBeginSaveLaborerCasesDelegate, new object[] {
                        obsLaborerCases,
                        obsDeletedEntityInfo}, this.onEndSaveLaborerCasesDelegate, this.onSaveLaborerCasesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.LaborerService.svcLaborer.BeginDeleteLaborerCases(RENVAREX.BasicEntities.DeletedEntityInfo deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteLaborerCases(deletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.LaborerService.svcLaborer.EndDeleteLaborerCases(System.IAsyncResult result) {
            return base.Channel.EndDeleteLaborerCases(result);
        }
        
        private System.IAsyncResult OnBeginDeleteLaborerCases(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.BasicEntities.DeletedEntityInfo deletedEntitiesInfo = ((RENVAREX.BasicEntities.DeletedEntityInfo)(inValues[0]));
            return ((RENVAREX.Silverlight.LaborerService.svcLaborer)(this)).BeginDeleteLaborerCases(deletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndDeleteLaborerCases(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.LaborerService.svcLaborer)(this)).EndDeleteLaborerCases(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteLaborerCasesCompleted(object state) {
            if ((this.DeleteLaborerCasesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteLaborerCasesCompleted(this, new DeleteLaborerCasesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteLaborerCasesAsync(RENVAREX.BasicEntities.DeletedEntityInfo deletedEntitiesInfo) {
            this.DeleteLaborerCasesAsync(deletedEntitiesInfo, null);
        }
        
        public void DeleteLaborerCasesAsync(RENVAREX.BasicEntities.DeletedEntityInfo deletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteLaborerCasesDelegate == null)) {
                this.onBeginDeleteLaborerCasesDelegate = new BeginOperationDelegate(this.OnBeginDeleteLaborerCases);
            }
            if ((this.onEndDeleteLaborerCasesDelegate == null)) {
                this.onEndDeleteLaborerCasesDelegate = new EndOperationDelegate(this.OnEndDeleteLaborerCases);
            }
            if ((this.onDeleteLaborerCasesCompletedDelegate == null)) {
                this.onDeleteLaborerCasesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteLaborerCasesCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteLaborerCasesDelegate, new object[] {
                        deletedEntitiesInfo}, this.onEndDeleteLaborerCasesDelegate, this.onDeleteLaborerCasesCompletedDelegate, userState);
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

        protected override RENVAREX.Silverlight.LaborerService.svcLaborer CreateChannel() {
            return new svcLaborerClientChannel(this);
        }
        
        private class svcLaborerClientChannel : ChannelBase<RENVAREX.Silverlight.LaborerService.svcLaborer>, RENVAREX.Silverlight.LaborerService.svcLaborer {
            
            public svcLaborerClientChannel(System.ServiceModel.ClientBase<RENVAREX.Silverlight.LaborerService.svcLaborer> client) : 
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

            public System.IAsyncResult BeginGetLbrCasesFromComIdCase(System.Nullable<decimal> comIdCase, decimal accId, string date, string lbrType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = comIdCase;
                _args[1] = accId;
                _args[2] = date;
                _args[3] = lbrType;
                System.IAsyncResult _result = base.BeginInvoke("GetLbrCasesFromComIdCase", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.LbrCases> EndGetLbrCasesFromComIdCase(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.LbrCases> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.LbrCases>)(base.EndInvoke("GetLbrCasesFromComIdCase", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveLaborerCases(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Laborer.LaborerCases> obsLaborerCases, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = obsLaborerCases;
                _args[1] = obsDeletedEntityInfo;
                System.IAsyncResult _result = base.BeginInvoke("SaveLaborerCases", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSaveLaborerCases(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveLaborerCases", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteLaborerCases(RENVAREX.BasicEntities.DeletedEntityInfo deletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = deletedEntitiesInfo;
                System.IAsyncResult _result = base.BeginInvoke("DeleteLaborerCases", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndDeleteLaborerCases(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("DeleteLaborerCases", _args, result)));
                return _result;
            }
        }
    }
}

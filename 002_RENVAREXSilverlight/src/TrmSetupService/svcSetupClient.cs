namespace RENVAREX.Silverlight.TrmSetupService {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcSetupClient : System.ServiceModel.ClientBase<svcSetup>, svcSetup {
        
        private BeginOperationDelegate onBeginFillComboesDelegate;
        
        private EndOperationDelegate onEndFillComboesDelegate;
        
        private System.Threading.SendOrPostCallback onFillComboesCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetSetupRowDelegate;
        
        private EndOperationDelegate onEndGetSetupRowDelegate;
        
        private System.Threading.SendOrPostCallback onGetSetupRowCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetSetupInfoDelegate;
        
        private EndOperationDelegate onEndGetSetupInfoDelegate;
        
        private System.Threading.SendOrPostCallback onGetSetupInfoCompletedDelegate;
        
        private BeginOperationDelegate onBeginSetupTawafSeqDelegate;
        
        private EndOperationDelegate onEndSetupTawafSeqDelegate;
        
        private System.Threading.SendOrPostCallback onSetupTawafSeqCompletedDelegate;
        
        private BeginOperationDelegate onBeginUpdateSetupTawafSeqDelegate;
        
        private EndOperationDelegate onEndUpdateSetupTawafSeqDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateSetupTawafSeqCompletedDelegate;
        
        private BeginOperationDelegate onBeginSetupHijreYearDelegate;
        
        private EndOperationDelegate onEndSetupHijreYearDelegate;
        
        private System.Threading.SendOrPostCallback onSetupHijreYearCompletedDelegate;
        
        private BeginOperationDelegate onBeginUpdateSetupHijreYearDelegate;
        
        private EndOperationDelegate onEndUpdateSetupHijreYearDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateSetupHijreYearCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveDelegate;
        
        private EndOperationDelegate onEndSaveDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetAgentsDelegate;
        
        private EndOperationDelegate onEndGetAgentsDelegate;
        
        private System.Threading.SendOrPostCallback onGetAgentsCompletedDelegate;
        
        private BeginOperationDelegate onBeginOpenDelegate;
        
        private EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private BeginOperationDelegate onBeginCloseDelegate;
        
        private EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcSetupClient() {
        }
        
        public svcSetupClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcSetupClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcSetupClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcSetupClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains a" +
                            "n HttpCookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<FillComboesCompletedEventArgs> FillComboesCompleted;
        
        public event System.EventHandler<GetSetupRowCompletedEventArgs> GetSetupRowCompleted;
        
        public event System.EventHandler<GetSetupInfoCompletedEventArgs> GetSetupInfoCompleted;
        
        public event System.EventHandler<SetupTawafSeqCompletedEventArgs> SetupTawafSeqCompleted;
        
        public event System.EventHandler<UpdateSetupTawafSeqCompletedEventArgs> UpdateSetupTawafSeqCompleted;
        
        public event System.EventHandler<SetupHijreYearCompletedEventArgs> SetupHijreYearCompleted;
        
        public event System.EventHandler<UpdateSetupHijreYearCompletedEventArgs> UpdateSetupHijreYearCompleted;
        
        public event System.EventHandler<SaveCompletedEventArgs> SaveCompleted;
        
        public event System.EventHandler<GetAgentsCompletedEventArgs> GetAgentsCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.TrmSetupService.svcSetup.BeginFillComboes(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillComboes(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> RENVAREX.Silverlight.TrmSetupService.svcSetup.EndFillComboes(System.IAsyncResult result) {
            return base.Channel.EndFillComboes(result);
        }
        
        private System.IAsyncResult OnBeginFillComboes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.TrmSetupService.svcSetup)(this)).BeginFillComboes(callback, asyncState);
        }
        
        private object[] OnEndFillComboes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((RENVAREX.Silverlight.TrmSetupService.svcSetup)(this)).EndFillComboes(result);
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
        System.IAsyncResult RENVAREX.Silverlight.TrmSetupService.svcSetup.BeginGetSetupRow(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSetupRow(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.TRM.TrmSetup RENVAREX.Silverlight.TrmSetupService.svcSetup.EndGetSetupRow(System.IAsyncResult result) {
            return base.Channel.EndGetSetupRow(result);
        }
        
        private System.IAsyncResult OnBeginGetSetupRow(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.TrmSetupService.svcSetup)(this)).BeginGetSetupRow(callback, asyncState);
        }
        
        private object[] OnEndGetSetupRow(System.IAsyncResult result) {
            RENVAREX.Entities.TRM.TrmSetup retVal = ((RENVAREX.Silverlight.TrmSetupService.svcSetup)(this)).EndGetSetupRow(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetSetupRowCompleted(object state) {
            if ((this.GetSetupRowCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetSetupRowCompleted(this, new GetSetupRowCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetSetupRowAsync() {
            this.GetSetupRowAsync(null);
        }
        
        public void GetSetupRowAsync(object userState) {
            if ((this.onBeginGetSetupRowDelegate == null)) {
                this.onBeginGetSetupRowDelegate = new BeginOperationDelegate(this.OnBeginGetSetupRow);
            }
            if ((this.onEndGetSetupRowDelegate == null)) {
                this.onEndGetSetupRowDelegate = new EndOperationDelegate(this.OnEndGetSetupRow);
            }
            if ((this.onGetSetupRowCompletedDelegate == null)) {
                this.onGetSetupRowCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSetupRowCompleted);
            }
            base.InvokeAsync(this.onBeginGetSetupRowDelegate, null, this.onEndGetSetupRowDelegate, this.onGetSetupRowCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.TrmSetupService.svcSetup.BeginGetSetupInfo(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSetupInfo(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.Generic.Dictionary<string, object> RENVAREX.Silverlight.TrmSetupService.svcSetup.EndGetSetupInfo(System.IAsyncResult result) {
            return base.Channel.EndGetSetupInfo(result);
        }
        
        private System.IAsyncResult OnBeginGetSetupInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.TrmSetupService.svcSetup)(this)).BeginGetSetupInfo(callback, asyncState);
        }
        
        private object[] OnEndGetSetupInfo(System.IAsyncResult result) {
            System.Collections.Generic.Dictionary<string, object> retVal = ((RENVAREX.Silverlight.TrmSetupService.svcSetup)(this)).EndGetSetupInfo(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetSetupInfoCompleted(object state) {
            if ((this.GetSetupInfoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetSetupInfoCompleted(this, new GetSetupInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetSetupInfoAsync() {
            this.GetSetupInfoAsync(null);
        }
        
        public void GetSetupInfoAsync(object userState) {
            if ((this.onBeginGetSetupInfoDelegate == null)) {
                this.onBeginGetSetupInfoDelegate = new BeginOperationDelegate(this.OnBeginGetSetupInfo);
            }
            if ((this.onEndGetSetupInfoDelegate == null)) {
                this.onEndGetSetupInfoDelegate = new EndOperationDelegate(this.OnEndGetSetupInfo);
            }
            if ((this.onGetSetupInfoCompletedDelegate == null)) {
                this.onGetSetupInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSetupInfoCompleted);
            }
            base.InvokeAsync(this.onBeginGetSetupInfoDelegate, null, this.onEndGetSetupInfoDelegate, this.onGetSetupInfoCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.TrmSetupService.svcSetup.BeginSetupTawafSeq(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetupTawafSeq(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int RENVAREX.Silverlight.TrmSetupService.svcSetup.EndSetupTawafSeq(System.IAsyncResult result) {
            return base.Channel.EndSetupTawafSeq(result);
        }
        
        private System.IAsyncResult OnBeginSetupTawafSeq(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.TrmSetupService.svcSetup)(this)).BeginSetupTawafSeq(callback, asyncState);
        }
        
        private object[] OnEndSetupTawafSeq(System.IAsyncResult result) {
            int retVal = ((RENVAREX.Silverlight.TrmSetupService.svcSetup)(this)).EndSetupTawafSeq(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSetupTawafSeqCompleted(object state) {
            if ((this.SetupTawafSeqCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SetupTawafSeqCompleted(this, new SetupTawafSeqCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SetupTawafSeqAsync() {
            this.SetupTawafSeqAsync(null);
        }
        
        public void SetupTawafSeqAsync(object userState) {
            if ((this.onBeginSetupTawafSeqDelegate == null)) {
                this.onBeginSetupTawafSeqDelegate = new BeginOperationDelegate(this.OnBeginSetupTawafSeq);
            }
            if ((this.onEndSetupTawafSeqDelegate == null)) {
                this.onEndSetupTawafSeqDelegate = new EndOperationDelegate(this.OnEndSetupTawafSeq);
            }
            if ((this.onSetupTawafSeqCompletedDelegate == null)) {
                this.onSetupTawafSeqCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetupTawafSeqCompleted);
            }
            base.InvokeAsync(this.onBeginSetupTawafSeqDelegate, null, this.onEndSetupTawafSeqDelegate, this.onSetupTawafSeqCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.TrmSetupService.svcSetup.BeginUpdateSetupTawafSeq(int vSetupTawafSeq, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateSetupTawafSeq(vSetupTawafSeq, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.TrmSetupService.svcSetup.EndUpdateSetupTawafSeq(System.IAsyncResult result) {
            return base.Channel.EndUpdateSetupTawafSeq(result);
        }
        
        private System.IAsyncResult OnBeginUpdateSetupTawafSeq(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int vSetupTawafSeq = ((int)(inValues[0]));
            return ((RENVAREX.Silverlight.TrmSetupService.svcSetup)(this)).BeginUpdateSetupTawafSeq(vSetupTawafSeq, callback, asyncState);
        }
        
        private object[] OnEndUpdateSetupTawafSeq(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.TrmSetupService.svcSetup)(this)).EndUpdateSetupTawafSeq(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUpdateSetupTawafSeqCompleted(object state) {
            if ((this.UpdateSetupTawafSeqCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.UpdateSetupTawafSeqCompleted(this, new UpdateSetupTawafSeqCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UpdateSetupTawafSeqAsync(int vSetupTawafSeq) {
            this.UpdateSetupTawafSeqAsync(vSetupTawafSeq, null);
        }
        
        public void UpdateSetupTawafSeqAsync(int vSetupTawafSeq, object userState) {
            if ((this.onBeginUpdateSetupTawafSeqDelegate == null)) {
                this.onBeginUpdateSetupTawafSeqDelegate = new BeginOperationDelegate(this.OnBeginUpdateSetupTawafSeq);
            }
            if ((this.onEndUpdateSetupTawafSeqDelegate == null)) {
                this.onEndUpdateSetupTawafSeqDelegate = new EndOperationDelegate(this.OnEndUpdateSetupTawafSeq);
            }
            if ((this.onUpdateSetupTawafSeqCompletedDelegate == null)) {
                this.onUpdateSetupTawafSeqCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateSetupTawafSeqCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateSetupTawafSeqDelegate, new object[] {
                        vSetupTawafSeq}, this.onEndUpdateSetupTawafSeqDelegate, this.onUpdateSetupTawafSeqCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.TrmSetupService.svcSetup.BeginSetupHijreYear(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetupHijreYear(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.TrmSetupService.svcSetup.EndSetupHijreYear(System.IAsyncResult result) {
            return base.Channel.EndSetupHijreYear(result);
        }
        
        private System.IAsyncResult OnBeginSetupHijreYear(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.TrmSetupService.svcSetup)(this)).BeginSetupHijreYear(callback, asyncState);
        }
        
        private object[] OnEndSetupHijreYear(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.TrmSetupService.svcSetup)(this)).EndSetupHijreYear(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSetupHijreYearCompleted(object state) {
            if ((this.SetupHijreYearCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SetupHijreYearCompleted(this, new SetupHijreYearCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SetupHijreYearAsync() {
            this.SetupHijreYearAsync(null);
        }
        
        public void SetupHijreYearAsync(object userState) {
            if ((this.onBeginSetupHijreYearDelegate == null)) {
                this.onBeginSetupHijreYearDelegate = new BeginOperationDelegate(this.OnBeginSetupHijreYear);
            }
            if ((this.onEndSetupHijreYearDelegate == null)) {
                this.onEndSetupHijreYearDelegate = new EndOperationDelegate(this.OnEndSetupHijreYear);
            }
            if ((this.onSetupHijreYearCompletedDelegate == null)) {
                this.onSetupHijreYearCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetupHijreYearCompleted);
            }
            base.InvokeAsync(this.onBeginSetupHijreYearDelegate, null, this.onEndSetupHijreYearDelegate, this.onSetupHijreYearCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.TrmSetupService.svcSetup.BeginUpdateSetupHijreYear(string vSetupHijreYear, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateSetupHijreYear(vSetupHijreYear, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.TrmSetupService.svcSetup.EndUpdateSetupHijreYear(System.IAsyncResult result) {
            return base.Channel.EndUpdateSetupHijreYear(result);
        }
        
        private System.IAsyncResult OnBeginUpdateSetupHijreYear(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vSetupHijreYear = ((string)(inValues[0]));
            return ((RENVAREX.Silverlight.TrmSetupService.svcSetup)(this)).BeginUpdateSetupHijreYear(vSetupHijreYear, callback, asyncState);
        }
        
        private object[] OnEndUpdateSetupHijreYear(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.TrmSetupService.svcSetup)(this)).EndUpdateSetupHijreYear(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUpdateSetupHijreYearCompleted(object state) {
            if ((this.UpdateSetupHijreYearCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.UpdateSetupHijreYearCompleted(this, new UpdateSetupHijreYearCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UpdateSetupHijreYearAsync(string vSetupHijreYear) {
            this.UpdateSetupHijreYearAsync(vSetupHijreYear, null);
        }
        
        public void UpdateSetupHijreYearAsync(string vSetupHijreYear, object userState) {
            if ((this.onBeginUpdateSetupHijreYearDelegate == null)) {
                this.onBeginUpdateSetupHijreYearDelegate = new BeginOperationDelegate(this.OnBeginUpdateSetupHijreYear);
            }
            if ((this.onEndUpdateSetupHijreYearDelegate == null)) {
                this.onEndUpdateSetupHijreYearDelegate = new EndOperationDelegate(this.OnEndUpdateSetupHijreYear);
            }
            if ((this.onUpdateSetupHijreYearCompletedDelegate == null)) {
                this.onUpdateSetupHijreYearCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateSetupHijreYearCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateSetupHijreYearDelegate, new object[] {
                        vSetupHijreYear}, this.onEndUpdateSetupHijreYearDelegate, this.onUpdateSetupHijreYearCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.TrmSetupService.svcSetup.BeginSave(RENVAREX.Entities.TRM.TrmSetup vTrmSetupRecord, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(vTrmSetupRecord, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.TrmSetupService.svcSetup.EndSave(System.IAsyncResult result) {
            return base.Channel.EndSave(result);
        }
        
        private System.IAsyncResult OnBeginSave(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.TRM.TrmSetup vTrmSetupRecord = ((RENVAREX.Entities.TRM.TrmSetup)(inValues[0]));
            return ((RENVAREX.Silverlight.TrmSetupService.svcSetup)(this)).BeginSave(vTrmSetupRecord, callback, asyncState);
        }
        
        private object[] OnEndSave(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.TrmSetupService.svcSetup)(this)).EndSave(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCompleted(object state) {
            if ((this.SaveCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveCompleted(this, new SaveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveAsync(RENVAREX.Entities.TRM.TrmSetup vTrmSetupRecord) {
            this.SaveAsync(vTrmSetupRecord, null);
        }
        
        public void SaveAsync(RENVAREX.Entities.TRM.TrmSetup vTrmSetupRecord, object userState) {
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
                        vTrmSetupRecord}, this.onEndSaveDelegate, this.onSaveCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.TrmSetupService.svcSetup.BeginGetAgents(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAgents(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAgents> RENVAREX.Silverlight.TrmSetupService.svcSetup.EndGetAgents(System.IAsyncResult result) {
            return base.Channel.EndGetAgents(result);
        }
        
        private System.IAsyncResult OnBeginGetAgents(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.TrmSetupService.svcSetup)(this)).BeginGetAgents(callback, asyncState);
        }
        
        private object[] OnEndGetAgents(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAgents> retVal = ((RENVAREX.Silverlight.TrmSetupService.svcSetup)(this)).EndGetAgents(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAgentsCompleted(object state) {
            if ((this.GetAgentsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetAgentsCompleted(this, new GetAgentsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAgentsAsync() {
            this.GetAgentsAsync(null);
        }
        
        public void GetAgentsAsync(object userState) {
            if ((this.onBeginGetAgentsDelegate == null)) {
                this.onBeginGetAgentsDelegate = new BeginOperationDelegate(this.OnBeginGetAgents);
            }
            if ((this.onEndGetAgentsDelegate == null)) {
                this.onEndGetAgentsDelegate = new EndOperationDelegate(this.OnEndGetAgents);
            }
            if ((this.onGetAgentsCompletedDelegate == null)) {
                this.onGetAgentsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAgentsCompleted);
            }
            base.InvokeAsync(this.onBeginGetAgentsDelegate, null, this.onEndGetAgentsDelegate, this.onGetAgentsCompletedDelegate, userState);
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
        
        protected override RENVAREX.Silverlight.TrmSetupService.svcSetup CreateChannel() {
            return new svcSetupClientChannel(this);
        }
        
        private class svcSetupClientChannel : System.ServiceModel.ClientBase<svcSetup>.ChannelBase<svcSetup>, svcSetup {
            
            public svcSetupClientChannel(System.ServiceModel.ClientBase<svcSetup> client) : 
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
            
            public System.IAsyncResult BeginGetSetupRow(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetSetupRow", _args, callback, asyncState);
                return _result;
            }
            
            public RENVAREX.Entities.TRM.TrmSetup EndGetSetupRow(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.TRM.TrmSetup _result = ((RENVAREX.Entities.TRM.TrmSetup)(base.EndInvoke("GetSetupRow", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetSetupInfo(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetSetupInfo", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.Generic.Dictionary<string, object> EndGetSetupInfo(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.Generic.Dictionary<string, object> _result = ((System.Collections.Generic.Dictionary<string, object>)(base.EndInvoke("GetSetupInfo", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSetupTawafSeq(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("SetupTawafSeq", _args, callback, asyncState);
                return _result;
            }
            
            public int EndSetupTawafSeq(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("SetupTawafSeq", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginUpdateSetupTawafSeq(int vSetupTawafSeq, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vSetupTawafSeq;
                System.IAsyncResult _result = base.BeginInvoke("UpdateSetupTawafSeq", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndUpdateSetupTawafSeq(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("UpdateSetupTawafSeq", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSetupHijreYear(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("SetupHijreYear", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSetupHijreYear(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SetupHijreYear", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginUpdateSetupHijreYear(string vSetupHijreYear, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vSetupHijreYear;
                System.IAsyncResult _result = base.BeginInvoke("UpdateSetupHijreYear", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndUpdateSetupHijreYear(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("UpdateSetupHijreYear", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSave(RENVAREX.Entities.TRM.TrmSetup vTrmSetupRecord, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vTrmSetupRecord;
                System.IAsyncResult _result = base.BeginInvoke("Save", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSave(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Save", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAgents(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetAgents", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAgents> EndGetAgents(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAgents> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.TrmAgents>)(base.EndInvoke("GetAgents", _args, result)));
                return _result;
            }
        }
    }
}

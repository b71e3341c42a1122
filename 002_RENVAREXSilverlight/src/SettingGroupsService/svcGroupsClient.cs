namespace RENVAREX.Silverlight.SettingGroupsService {
    using System;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcGroupsClient : System.ServiceModel.ClientBase<svcGroups>, svcGroups {
        
        private System.ServiceModel.ClientBase<svcGroups>.BeginOperationDelegate onBeginFillComboesDelegate;
        
        private System.ServiceModel.ClientBase<svcGroups>.EndOperationDelegate onEndFillComboesDelegate;
        
        private System.Threading.SendOrPostCallback onFillComboesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcGroups>.BeginOperationDelegate onBeginGetLogGroupsComDelegate;
        
        private System.ServiceModel.ClientBase<svcGroups>.EndOperationDelegate onEndGetLogGroupsComDelegate;
        
        private System.Threading.SendOrPostCallback onGetLogGroupsComCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcGroups>.BeginOperationDelegate onBeginSaveComDelegate;
        
        private System.ServiceModel.ClientBase<svcGroups>.EndOperationDelegate onEndSaveComDelegate;
        
        private System.Threading.SendOrPostCallback onSaveComCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcGroups>.BeginOperationDelegate onBeginSaveDGroupsSchedualeDelegate;
        
        private System.ServiceModel.ClientBase<svcGroups>.EndOperationDelegate onEndSaveDGroupsSchedualeDelegate;
        
        private System.Threading.SendOrPostCallback onSaveDGroupsSchedualeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcGroups>.BeginOperationDelegate onBeginSaveDGroupsSchedualeOutDelegate;
        
        private System.ServiceModel.ClientBase<svcGroups>.EndOperationDelegate onEndSaveDGroupsSchedualeOutDelegate;
        
        private System.Threading.SendOrPostCallback onSaveDGroupsSchedualeOutCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcGroups>.BeginOperationDelegate onBeginGetAllDGroupsSchedualeDelegate;
        
        private System.ServiceModel.ClientBase<svcGroups>.EndOperationDelegate onEndGetAllDGroupsSchedualeDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllDGroupsSchedualeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcGroups>.BeginOperationDelegate onBeginGetAllDGroupsSchedualeOutDelegate;
        
        private System.ServiceModel.ClientBase<svcGroups>.EndOperationDelegate onEndGetAllDGroupsSchedualeOutDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllDGroupsSchedualeOutCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcGroups>.BeginOperationDelegate onBeginCheckUserAuthorityDelegate;
        
        private System.ServiceModel.ClientBase<svcGroups>.EndOperationDelegate onEndCheckUserAuthorityDelegate;
        
        private System.Threading.SendOrPostCallback onCheckUserAuthorityCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcGroups>.BeginOperationDelegate onBeginDeleteDelegate;
        
        private System.ServiceModel.ClientBase<svcGroups>.EndOperationDelegate onEndDeleteDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcGroups>.BeginOperationDelegate onBeginChangeLngDelegate;
        
        private System.ServiceModel.ClientBase<svcGroups>.EndOperationDelegate onEndChangeLngDelegate;
        
        private System.Threading.SendOrPostCallback onChangeLngCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcGroups>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<svcGroups>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<svcGroups>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<svcGroups>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcGroupsClient() {
        }
        
        public svcGroupsClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcGroupsClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcGroupsClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcGroupsClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        
        public event System.EventHandler<FillComboesCompletedEventArgs> FillComboesCompleted;
        
        public event System.EventHandler<GetLogGroupsComCompletedEventArgs> GetLogGroupsComCompleted;
        
        public event System.EventHandler<SaveComCompletedEventArgs> SaveComCompleted;
        
        public event System.EventHandler<SaveDGroupsSchedualeCompletedEventArgs> SaveDGroupsSchedualeCompleted;
        
        public event System.EventHandler<SaveDGroupsSchedualeOutCompletedEventArgs> SaveDGroupsSchedualeOutCompleted;
        
        public event System.EventHandler<GetAllDGroupsSchedualeCompletedEventArgs> GetAllDGroupsSchedualeCompleted;
        
        public event System.EventHandler<GetAllDGroupsSchedualeOutCompletedEventArgs> GetAllDGroupsSchedualeOutCompleted;
        
        public event System.EventHandler<CheckUserAuthorityCompletedEventArgs> CheckUserAuthorityCompleted;

        public event System.EventHandler<DeleteCompletedEventArgs> DeleteCompleted;
        
        public event System.EventHandler<ChangeLngCompletedEventArgs> ChangeLngCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcGroups.BeginFillComboes(System.Collections.ObjectModel.ObservableCollection<string> vComTypeNames, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillComboes(vComTypeNames, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> svcGroups.EndFillComboes(System.IAsyncResult result) {
            return base.Channel.EndFillComboes(result);
        }
        
        private System.IAsyncResult OnBeginFillComboes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<string> vComTypeNames = ((System.Collections.ObjectModel.ObservableCollection<string>)(inValues[0]));
            return ((svcGroups)(this)).BeginFillComboes(vComTypeNames, callback, asyncState);
        }
        
        private object[] OnEndFillComboes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((svcGroups)(this)).EndFillComboes(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFillComboesCompleted(object state) {
            if ((this.FillComboesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FillComboesCompleted(this, new FillComboesCompletedEventArgs(((object[])(e.Results)), e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FillComboesAsync(System.Collections.ObjectModel.ObservableCollection<string> vComTypeNames) {
            this.FillComboesAsync(vComTypeNames, null);
        }
        
        public void FillComboesAsync(System.Collections.ObjectModel.ObservableCollection<string> vComTypeNames, object userState) {
            if ((this.onBeginFillComboesDelegate == null)) {
                this.onBeginFillComboesDelegate = new BeginOperationDelegate(this.OnBeginFillComboes);
            }
            if ((this.onEndFillComboesDelegate == null)) {
                this.onEndFillComboesDelegate = new EndOperationDelegate(this.OnEndFillComboes);
            }
            if ((this.onFillComboesCompletedDelegate == null)) {
                this.onFillComboesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFillComboesCompleted);
            }
            base.InvokeAsync(this.onBeginFillComboesDelegate, new object[] {
                        vComTypeNames}, this.onEndFillComboesDelegate, this.onFillComboesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcGroups.BeginGetLogGroupsCom(System.Nullable<decimal> vLogGroupComId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetLogGroupsCom(vLogGroupComId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.LogGroupsCom> svcGroups.EndGetLogGroupsCom(System.IAsyncResult result) {
            return base.Channel.EndGetLogGroupsCom(result);
        }
        
        private System.IAsyncResult OnBeginGetLogGroupsCom(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vLogGroupComId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcGroups)(this)).BeginGetLogGroupsCom(vLogGroupComId, callback, asyncState);
        }
        
        private object[] OnEndGetLogGroupsCom(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.LogGroupsCom> retVal = ((svcGroups)(this)).EndGetLogGroupsCom(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetLogGroupsComCompleted(object state) {
            if ((this.GetLogGroupsComCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetLogGroupsComCompleted(this, new GetLogGroupsComCompletedEventArgs(((object[])(e.Results)), e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetLogGroupsComAsync(System.Nullable<decimal> vLogGroupComId) {
            this.GetLogGroupsComAsync(vLogGroupComId, null);
        }
        
        public void GetLogGroupsComAsync(System.Nullable<decimal> vLogGroupComId, object userState) {
            if ((this.onBeginGetLogGroupsComDelegate == null)) {
                this.onBeginGetLogGroupsComDelegate = new BeginOperationDelegate(this.OnBeginGetLogGroupsCom);
            }
            if ((this.onEndGetLogGroupsComDelegate == null)) {
                this.onEndGetLogGroupsComDelegate = new EndOperationDelegate(this.OnEndGetLogGroupsCom);
            }
            if ((this.onGetLogGroupsComCompletedDelegate == null)) {
                this.onGetLogGroupsComCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetLogGroupsComCompleted);
            }
            base.InvokeAsync(this.onBeginGetLogGroupsComDelegate, new object[] {
                        vLogGroupComId}, this.onEndGetLogGroupsComDelegate, this.onGetLogGroupsComCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcGroups.BeginSaveCom(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.LogGroupsCom> vLogGroupsComRecords, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveCom(vLogGroupsComRecords, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcGroups.EndSaveCom(System.IAsyncResult result) {
            return base.Channel.EndSaveCom(result);
        }
        
        private System.IAsyncResult OnBeginSaveCom(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.LogGroupsCom> vLogGroupsComRecords = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.LogGroupsCom>)(inValues[0]));
            return ((svcGroups)(this)).BeginSaveCom(vLogGroupsComRecords, callback, asyncState);
        }
        
        private object[] OnEndSaveCom(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcGroups)(this)).EndSaveCom(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveComCompleted(object state) {
            if ((this.SaveComCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveComCompleted(this, new SaveComCompletedEventArgs(((object[])(e.Results)), e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveComAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.LogGroupsCom> vLogGroupsComRecords) {
            this.SaveComAsync(vLogGroupsComRecords, null);
        }
        
        public void SaveComAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.LogGroupsCom> vLogGroupsComRecords, object userState) {
            if ((this.onBeginSaveComDelegate == null)) {
                this.onBeginSaveComDelegate = new BeginOperationDelegate(this.OnBeginSaveCom);
            }
            if ((this.onEndSaveComDelegate == null)) {
                this.onEndSaveComDelegate = new EndOperationDelegate(this.OnEndSaveCom);
            }
            if ((this.onSaveComCompletedDelegate == null)) {
                this.onSaveComCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveComCompleted);
            }
            base.InvokeAsync(this.onBeginSaveComDelegate, new object[] {
                        vLogGroupsComRecords}, this.onEndSaveComDelegate, this.onSaveComCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcGroups.BeginSaveDGroupsScheduale(RENVAREX.Entities.OtherEntities.LogGroupsScheduale_GenCommons vLogGroupsScheduale_GenCommons, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveDGroupsScheduale(vLogGroupsScheduale_GenCommons, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcGroups.EndSaveDGroupsScheduale(System.IAsyncResult result) {
            return base.Channel.EndSaveDGroupsScheduale(result);
        }
        
        private System.IAsyncResult OnBeginSaveDGroupsScheduale(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.OtherEntities.LogGroupsScheduale_GenCommons vLogGroupsScheduale_GenCommons = ((RENVAREX.Entities.OtherEntities.LogGroupsScheduale_GenCommons)(inValues[0]));
            return ((svcGroups)(this)).BeginSaveDGroupsScheduale(vLogGroupsScheduale_GenCommons, callback, asyncState);
        }
        
        private object[] OnEndSaveDGroupsScheduale(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcGroups)(this)).EndSaveDGroupsScheduale(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveDGroupsSchedualeCompleted(object state) {
            if ((this.SaveDGroupsSchedualeCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveDGroupsSchedualeCompleted(this, new SaveDGroupsSchedualeCompletedEventArgs(((object[])(e.Results)), e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveDGroupsSchedualeAsync(RENVAREX.Entities.OtherEntities.LogGroupsScheduale_GenCommons vLogGroupsScheduale_GenCommons) {
            this.SaveDGroupsSchedualeAsync(vLogGroupsScheduale_GenCommons, null);
        }
        
        public void SaveDGroupsSchedualeAsync(RENVAREX.Entities.OtherEntities.LogGroupsScheduale_GenCommons vLogGroupsScheduale_GenCommons, object userState) {
            if ((this.onBeginSaveDGroupsSchedualeDelegate == null)) {
                this.onBeginSaveDGroupsSchedualeDelegate = new BeginOperationDelegate(this.OnBeginSaveDGroupsScheduale);
            }
            if ((this.onEndSaveDGroupsSchedualeDelegate == null)) {
                this.onEndSaveDGroupsSchedualeDelegate = new EndOperationDelegate(this.OnEndSaveDGroupsScheduale);
            }
            if ((this.onSaveDGroupsSchedualeCompletedDelegate == null)) {
                this.onSaveDGroupsSchedualeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDGroupsSchedualeCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDGroupsSchedualeDelegate, new object[] {
                        vLogGroupsScheduale_GenCommons}, this.onEndSaveDGroupsSchedualeDelegate, this.onSaveDGroupsSchedualeCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcGroups.BeginSaveDGroupsSchedualeOut(RENVAREX.Entities.Setting.LogGroupsSchedualeOut vLogGroupsSchedualeOut, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveDGroupsSchedualeOut(vLogGroupsSchedualeOut, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcGroups.EndSaveDGroupsSchedualeOut(System.IAsyncResult result) {
            return base.Channel.EndSaveDGroupsSchedualeOut(result);
        }
        
        private System.IAsyncResult OnBeginSaveDGroupsSchedualeOut(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.Setting.LogGroupsSchedualeOut vLogGroupsSchedualeOut = ((RENVAREX.Entities.Setting.LogGroupsSchedualeOut)(inValues[0]));
            return ((svcGroups)(this)).BeginSaveDGroupsSchedualeOut(vLogGroupsSchedualeOut, callback, asyncState);
        }
        
        private object[] OnEndSaveDGroupsSchedualeOut(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcGroups)(this)).EndSaveDGroupsSchedualeOut(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveDGroupsSchedualeOutCompleted(object state) {
            if ((this.SaveDGroupsSchedualeOutCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveDGroupsSchedualeOutCompleted(this, new SaveDGroupsSchedualeOutCompletedEventArgs(((object[])(e.Results)), e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveDGroupsSchedualeOutAsync(RENVAREX.Entities.Setting.LogGroupsSchedualeOut vLogGroupsSchedualeOut) {
            this.SaveDGroupsSchedualeOutAsync(vLogGroupsSchedualeOut, null);
        }
        
        public void SaveDGroupsSchedualeOutAsync(RENVAREX.Entities.Setting.LogGroupsSchedualeOut vLogGroupsSchedualeOut, object userState) {
            if ((this.onBeginSaveDGroupsSchedualeOutDelegate == null)) {
                this.onBeginSaveDGroupsSchedualeOutDelegate = new BeginOperationDelegate(this.OnBeginSaveDGroupsSchedualeOut);
            }
            if ((this.onEndSaveDGroupsSchedualeOutDelegate == null)) {
                this.onEndSaveDGroupsSchedualeOutDelegate = new EndOperationDelegate(this.OnEndSaveDGroupsSchedualeOut);
            }
            if ((this.onSaveDGroupsSchedualeOutCompletedDelegate == null)) {
                this.onSaveDGroupsSchedualeOutCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDGroupsSchedualeOutCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDGroupsSchedualeOutDelegate, new object[] {
                        vLogGroupsSchedualeOut}, this.onEndSaveDGroupsSchedualeOutDelegate, this.onSaveDGroupsSchedualeOutCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcGroups.BeginGetAllDGroupsScheduale(System.Nullable<decimal> vLogGroupComId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllDGroupsScheduale(vLogGroupComId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.LogGroupsScheduale_GenCommons> svcGroups.EndGetAllDGroupsScheduale(System.IAsyncResult result) {
            return base.Channel.EndGetAllDGroupsScheduale(result);
        }
        
        private System.IAsyncResult OnBeginGetAllDGroupsScheduale(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vLogGroupComId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcGroups)(this)).BeginGetAllDGroupsScheduale(vLogGroupComId, callback, asyncState);
        }
        
        private object[] OnEndGetAllDGroupsScheduale(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.LogGroupsScheduale_GenCommons> retVal = ((svcGroups)(this)).EndGetAllDGroupsScheduale(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAllDGroupsSchedualeCompleted(object state) {
            if ((this.GetAllDGroupsSchedualeCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetAllDGroupsSchedualeCompleted(this, new GetAllDGroupsSchedualeCompletedEventArgs(((object[])(e.Results)), e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAllDGroupsSchedualeAsync(System.Nullable<decimal> vLogGroupComId) {
            this.GetAllDGroupsSchedualeAsync(vLogGroupComId, null);
        }
        
        public void GetAllDGroupsSchedualeAsync(System.Nullable<decimal> vLogGroupComId, object userState) {
            if ((this.onBeginGetAllDGroupsSchedualeDelegate == null)) {
                this.onBeginGetAllDGroupsSchedualeDelegate = new BeginOperationDelegate(this.OnBeginGetAllDGroupsScheduale);
            }
            if ((this.onEndGetAllDGroupsSchedualeDelegate == null)) {
                this.onEndGetAllDGroupsSchedualeDelegate = new EndOperationDelegate(this.OnEndGetAllDGroupsScheduale);
            }
            if ((this.onGetAllDGroupsSchedualeCompletedDelegate == null)) {
                this.onGetAllDGroupsSchedualeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllDGroupsSchedualeCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllDGroupsSchedualeDelegate, new object[] {
                        vLogGroupComId}, this.onEndGetAllDGroupsSchedualeDelegate, this.onGetAllDGroupsSchedualeCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcGroups.BeginGetAllDGroupsSchedualeOut(System.Nullable<decimal> vLogGroupComId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllDGroupsSchedualeOut(vLogGroupComId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.LogGroupsSchedualeOut> svcGroups.EndGetAllDGroupsSchedualeOut(System.IAsyncResult result) {
            return base.Channel.EndGetAllDGroupsSchedualeOut(result);
        }
        
        private System.IAsyncResult OnBeginGetAllDGroupsSchedualeOut(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vLogGroupComId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcGroups)(this)).BeginGetAllDGroupsSchedualeOut(vLogGroupComId, callback, asyncState);
        }
        
        private object[] OnEndGetAllDGroupsSchedualeOut(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.LogGroupsSchedualeOut> retVal = ((svcGroups)(this)).EndGetAllDGroupsSchedualeOut(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAllDGroupsSchedualeOutCompleted(object state) {
            if ((this.GetAllDGroupsSchedualeOutCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetAllDGroupsSchedualeOutCompleted(this, new GetAllDGroupsSchedualeOutCompletedEventArgs(((object[])(e.Results)), e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAllDGroupsSchedualeOutAsync(System.Nullable<decimal> vLogGroupComId) {
            this.GetAllDGroupsSchedualeOutAsync(vLogGroupComId, null);
        }
        
        public void GetAllDGroupsSchedualeOutAsync(System.Nullable<decimal> vLogGroupComId, object userState) {
            if ((this.onBeginGetAllDGroupsSchedualeOutDelegate == null)) {
                this.onBeginGetAllDGroupsSchedualeOutDelegate = new BeginOperationDelegate(this.OnBeginGetAllDGroupsSchedualeOut);
            }
            if ((this.onEndGetAllDGroupsSchedualeOutDelegate == null)) {
                this.onEndGetAllDGroupsSchedualeOutDelegate = new EndOperationDelegate(this.OnEndGetAllDGroupsSchedualeOut);
            }
            if ((this.onGetAllDGroupsSchedualeOutCompletedDelegate == null)) {
                this.onGetAllDGroupsSchedualeOutCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllDGroupsSchedualeOutCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllDGroupsSchedualeOutDelegate, new object[] {
                        vLogGroupComId}, this.onEndGetAllDGroupsSchedualeOutDelegate, this.onGetAllDGroupsSchedualeOutCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcGroups.BeginCheckUserAuthority(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCheckUserAuthority(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcGroups.EndCheckUserAuthority(System.IAsyncResult result) {
            return base.Channel.EndCheckUserAuthority(result);
        }
        
        private System.IAsyncResult OnBeginCheckUserAuthority(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcGroups)(this)).BeginCheckUserAuthority(callback, asyncState);
        }
        
        private object[] OnEndCheckUserAuthority(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcGroups)(this)).EndCheckUserAuthority(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCheckUserAuthorityCompleted(object state) {
            if ((this.CheckUserAuthorityCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CheckUserAuthorityCompleted(this, new CheckUserAuthorityCompletedEventArgs(((object[])(e.Results)), e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CheckUserAuthorityAsync() {
            this.CheckUserAuthorityAsync(null);
        }
        
        public void CheckUserAuthorityAsync(object userState) {
            if ((this.onBeginCheckUserAuthorityDelegate == null)) {
                this.onBeginCheckUserAuthorityDelegate = new BeginOperationDelegate(this.OnBeginCheckUserAuthority);
            }
            if ((this.onEndCheckUserAuthorityDelegate == null)) {
                this.onEndCheckUserAuthorityDelegate = new EndOperationDelegate(this.OnEndCheckUserAuthority);
            }
            if ((this.onCheckUserAuthorityCompletedDelegate == null)) {
                this.onCheckUserAuthorityCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCheckUserAuthorityCompleted);
            }
            base.InvokeAsync(this.onBeginCheckUserAuthorityDelegate, null, this.onEndCheckUserAuthorityDelegate, this.onCheckUserAuthorityCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcGroups.BeginDelete(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcGroups.EndDelete(System.IAsyncResult result) {
            return base.Channel.EndDelete(result);
        }
        
        private System.IAsyncResult OnBeginDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((svcGroups)(this)).BeginDelete(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndDelete(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcGroups)(this)).EndDelete(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteCompleted(object state) {
            if ((this.DeleteCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCompleted(this, new DeleteCompletedEventArgs(((object[])(e.Results)), e.Error, e.Cancelled, e.UserState));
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
        System.IAsyncResult svcGroups.BeginChangeLng(int lngSet, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginChangeLng(lngSet, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcGroups.EndChangeLng(System.IAsyncResult result) {
            return base.Channel.EndChangeLng(result);
        }
        
        private System.IAsyncResult OnBeginChangeLng(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int lngSet = ((int)(inValues[0]));
            return ((svcGroups)(this)).BeginChangeLng(lngSet, callback, asyncState);
        }
        
        private object[] OnEndChangeLng(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcGroups)(this)).EndChangeLng(result);
            return new object[] {
                    retVal};
        }
        
        private void OnChangeLngCompleted(object state) {
            if ((this.ChangeLngCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ChangeLngCompleted(this, new ChangeLngCompletedEventArgs(((object[])(e.Results)), e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ChangeLngAsync(int lngSet) {
            this.ChangeLngAsync(lngSet, null);
        }
        
        public void ChangeLngAsync(int lngSet, object userState) {
            if ((this.onBeginChangeLngDelegate == null)) {
                this.onBeginChangeLngDelegate = new BeginOperationDelegate(this.OnBeginChangeLng);
            }
            if ((this.onEndChangeLngDelegate == null)) {
                this.onEndChangeLngDelegate = new EndOperationDelegate(this.OnEndChangeLng);
            }
            if ((this.onChangeLngCompletedDelegate == null)) {
                this.onChangeLngCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnChangeLngCompleted);
            }
            base.InvokeAsync(this.onBeginChangeLngDelegate, new object[] {
                        lngSet}, this.onEndChangeLngDelegate, this.onChangeLngCompletedDelegate, userState);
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
        
        protected override svcGroups CreateChannel() {
            return new svcGroupsClientChannel(this);
        }
        
        private class svcGroupsClientChannel : ChannelBase<svcGroups>, svcGroups {
            public svcGroupsClientChannel(System.ServiceModel.ClientBase<svcGroups> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginFillComboes(System.Collections.ObjectModel.ObservableCollection<string> vComTypeNames, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vComTypeNames;
                return base.BeginInvoke("FillComboes", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo>)(base.EndInvoke("FillComboes", _args, result)));
            }

            public System.IAsyncResult BeginGetLogGroupsCom(System.Nullable<decimal> vLogGroupComId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vLogGroupComId;
                return base.BeginInvoke("GetLogGroupsCom", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.LogGroupsCom> EndGetLogGroupsCom(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.LogGroupsCom>)(base.EndInvoke("GetLogGroupsCom", _args, result)));
            }
            
            public System.IAsyncResult BeginSaveCom(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.LogGroupsCom> vLogGroupsComRecords, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vLogGroupsComRecords;
                return base.BeginInvoke("SaveCom", _args, callback, asyncState);
            }
            
            public System.Nullable<decimal> EndSaveCom(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("SaveCom", _args, result)));
            }
            
            public System.IAsyncResult BeginSaveDGroupsScheduale(RENVAREX.Entities.OtherEntities.LogGroupsScheduale_GenCommons vLogGroupsScheduale_GenCommons, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vLogGroupsScheduale_GenCommons;
                return base.BeginInvoke("SaveDGroupsScheduale", _args, callback, asyncState);
            }
            
            public System.Nullable<decimal> EndSaveDGroupsScheduale(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("SaveDGroupsScheduale", _args, result)));
            }
            
            public System.IAsyncResult BeginSaveDGroupsSchedualeOut(RENVAREX.Entities.Setting.LogGroupsSchedualeOut vLogGroupsSchedualeOut, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vLogGroupsSchedualeOut;
                return base.BeginInvoke("SaveDGroupsSchedualeOut", _args, callback, asyncState);
            }
            
            public System.Nullable<decimal> EndSaveDGroupsSchedualeOut(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("SaveDGroupsSchedualeOut", _args, result)));
            }
            
            public System.IAsyncResult BeginGetAllDGroupsScheduale(System.Nullable<decimal> vLogGroupComId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vLogGroupComId;
                return base.BeginInvoke("GetAllDGroupsScheduale", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.LogGroupsScheduale_GenCommons> EndGetAllDGroupsScheduale(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.LogGroupsScheduale_GenCommons>)(base.EndInvoke("GetAllDGroupsScheduale", _args, result)));
            }
            
            public System.IAsyncResult BeginGetAllDGroupsSchedualeOut(System.Nullable<decimal> vLogGroupComId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vLogGroupComId;
                return base.BeginInvoke("GetAllDGroupsSchedualeOut", _args, callback, asyncState);
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.LogGroupsSchedualeOut> EndGetAllDGroupsSchedualeOut(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.LogGroupsSchedualeOut>)(base.EndInvoke("GetAllDGroupsSchedualeOut", _args, result)));
            }
            
            public System.IAsyncResult BeginCheckUserAuthority(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                return base.BeginInvoke("CheckUserAuthority", _args, callback, asyncState);
            }
            
            public System.Nullable<decimal> EndCheckUserAuthority(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("CheckUserAuthority", _args, result)));
            }
            
            public System.IAsyncResult BeginDelete(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vDeletedEntitiesInfo;
                return base.BeginInvoke("Delete", _args, callback, asyncState);
            }
            
            public System.Nullable<decimal> EndDelete(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("Delete", _args, result)));
            }
            
            public System.IAsyncResult BeginChangeLng(int lngSet, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = lngSet;
                return base.BeginInvoke("ChangeLng", _args, callback, asyncState);
            }
            
            public System.Nullable<decimal> EndChangeLng(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((System.Nullable<decimal>)(base.EndInvoke("ChangeLng", _args, result)));
            }
        }
    }
}

namespace RENVAREX.Silverlight.InvPosButtonsService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface svcInvPosButtonsChannel : RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons, System.ServiceModel.IClientChannel {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcInvPosButtonsClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons>, RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons {
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons>.BeginOperationDelegate onBeginDoWorkDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons>.EndOperationDelegate onEndDoWorkDelegate;
        
        private System.Threading.SendOrPostCallback onDoWorkCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons>.BeginOperationDelegate onBeginFillComboesDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons>.EndOperationDelegate onEndFillComboesDelegate;
        
        private System.Threading.SendOrPostCallback onFillComboesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons>.BeginOperationDelegate onBeginSaveMDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons>.EndOperationDelegate onEndSaveMDelegate;
        
        private System.Threading.SendOrPostCallback onSaveMCompletedDelegate;

        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons>.BeginOperationDelegate onBeginSaveDDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons>.EndOperationDelegate onEndSaveDDelegate;
        
        private System.Threading.SendOrPostCallback onSaveDCompletedDelegate;

        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons>.BeginOperationDelegate onBeginGetInvPosButtonsAllDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons>.EndOperationDelegate onEndGetInvPosButtonsAllDelegate;
        
        private System.Threading.SendOrPostCallback onGetInvPosButtonsAllCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons>.BeginOperationDelegate onBeginGetInvPosButtonsFromStorIdDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons>.EndOperationDelegate onEndGetInvPosButtonsFromStorIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetInvPosButtonsFromStorIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons>.BeginOperationDelegate onBeginGetPosBttnD_Items_UnitsFromPosBttnIdDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons>.EndOperationDelegate onEndGetPosBttnD_Items_UnitsFromPosBttnIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetPosBttnD_Items_UnitsFromPosBttnIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons>.BeginOperationDelegate onBeginGetPosBttnD_Items_UnitsFromPosBttnIdAndStorIdDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons>.EndOperationDelegate onEndGetPosBttnD_Items_UnitsFromPosBttnIdAndStorIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetPosBttnD_Items_UnitsFromPosBttnIdAndStorIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcInvPosButtonsClient() {
        }
        
        public svcInvPosButtonsClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcInvPosButtonsClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcInvPosButtonsClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcInvPosButtonsClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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

        public event System.EventHandler<RENVAREX.Silverlight.InvPosButtonsService.FillComboesCompletedEventArgs> FillComboesCompleted;

        public event System.EventHandler<RENVAREX.Silverlight.InvPosButtonsService.SaveMCompletedEventArgs> SaveMCompleted;

        public event System.EventHandler<RENVAREX.Silverlight.InvPosButtonsService.SaveDCompletedEventArgs> SaveDCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvPosButtonsService.GetInvPosButtonsAllCompletedEventArgs> GetInvPosButtonsAllCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvPosButtonsService.GetInvPosButtonsFromStorIdCompletedEventArgs> GetInvPosButtonsFromStorIdCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvPosButtonsService.GetPosBttnD_Items_UnitsFromPosBttnIdCompletedEventArgs> GetPosBttnD_Items_UnitsFromPosBttnIdCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.InvPosButtonsService.GetPosBttnD_Items_UnitsFromPosBttnIdAndStorIdCompletedEventArgs> GetPosBttnD_Items_UnitsFromPosBttnIdAndStorIdCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons.BeginDoWork(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDoWork(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons.EndDoWork(System.IAsyncResult result) {
            base.Channel.EndDoWork(result);
        }
        
        private System.IAsyncResult OnBeginDoWork(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons)(this)).BeginDoWork(callback, asyncState);
        }
        
        private object[] OnEndDoWork(System.IAsyncResult result) {
            ((RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons)(this)).EndDoWork(result);
            return null;
        }
        
        private void OnDoWorkCompleted(object state) {
            if ((this.DoWorkCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons>.InvokeAsyncCompletedEventArgs)(state));
                this.DoWorkCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DoWorkAsync() {
            this.DoWorkAsync(null);
        }
        
        public void DoWorkAsync(object userState) {
            if ((this.onBeginDoWorkDelegate == null)) {
                this.onBeginDoWorkDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons>.BeginOperationDelegate(this.OnBeginDoWork);
            }
            if ((this.onEndDoWorkDelegate == null)) {
                this.onEndDoWorkDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons>.EndOperationDelegate(this.OnEndDoWork);
            }
            if ((this.onDoWorkCompletedDelegate == null)) {
                this.onDoWorkCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDoWorkCompleted);
            }
            base.InvokeAsync(this.onBeginDoWorkDelegate, null, this.onEndDoWorkDelegate, this.onDoWorkCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons.BeginFillComboes(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillComboes(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons.EndFillComboes(System.IAsyncResult result) {
            return base.Channel.EndFillComboes(result);
        }
        
        private System.IAsyncResult OnBeginFillComboes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons)(this)).BeginFillComboes(callback, asyncState);
        }
        
        private object[] OnEndFillComboes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons)(this)).EndFillComboes(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFillComboesCompleted(object state) {
            if ((this.FillComboesCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons>.InvokeAsyncCompletedEventArgs)(state));
                this.FillComboesCompleted(this, new RENVAREX.Silverlight.InvPosButtonsService.FillComboesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FillComboesAsync() {
            this.FillComboesAsync(null);
        }
        
        public void FillComboesAsync(object userState) {
            if ((this.onBeginFillComboesDelegate == null)) {
                this.onBeginFillComboesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons>.BeginOperationDelegate(this.OnBeginFillComboes);
            }
            if ((this.onEndFillComboesDelegate == null)) {
                this.onEndFillComboesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons>.EndOperationDelegate(this.OnEndFillComboes);
            }
            if ((this.onFillComboesCompletedDelegate == null)) {
                this.onFillComboesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFillComboesCompleted);
            }
            base.InvokeAsync(this.onBeginFillComboesDelegate, null, this.onEndFillComboesDelegate, this.onFillComboesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons.BeginSaveM(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvPosButtons> obsInvPosButtons, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntityInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveM(obsInvPosButtons, vObsDeletedEntityInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons.EndSaveM(System.IAsyncResult result) {
            return base.Channel.EndSaveM(result);
        }
        
        private System.IAsyncResult OnBeginSaveM(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvPosButtons> obsInvPosButtons = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvPosButtons>)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntityInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[1]));
            return ((RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons)(this)).BeginSaveM(obsInvPosButtons, vObsDeletedEntityInfo, callback, asyncState);
        }
        
        private object[] OnEndSaveM(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons)(this)).EndSaveM(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveMCompleted(object state) {
            if ((this.SaveMCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveMCompleted(this, new RENVAREX.Silverlight.InvPosButtonsService.SaveMCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveMAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvPosButtons> obsInvPosButtons, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntityInfo) {
            this.SaveMAsync(obsInvPosButtons, vObsDeletedEntityInfo, null);
        }
        
        public void SaveMAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvPosButtons> obsInvPosButtons, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntityInfo, object userState) {
            if ((this.onBeginSaveMDelegate == null)) {
                this.onBeginSaveMDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons>.BeginOperationDelegate(this.OnBeginSaveM);
            }
            if ((this.onEndSaveMDelegate == null)) {
                this.onEndSaveMDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons>.EndOperationDelegate(this.OnEndSaveM);
            }
            if ((this.onSaveMCompletedDelegate == null)) {
                this.onSaveMCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveMCompleted);
            }
            base.InvokeAsync(this.onBeginSaveMDelegate, new object[] {
                        obsInvPosButtons,
                        vObsDeletedEntityInfo}, this.onEndSaveMDelegate, this.onSaveMCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons.BeginSaveD(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvPosButtonsD> obsInvPosButtonsD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntityInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveD(obsInvPosButtonsD, vObsDeletedEntityInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons.EndSaveD(System.IAsyncResult result) {
            return base.Channel.EndSaveD(result);
        }
        
        private System.IAsyncResult OnBeginSaveD(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvPosButtonsD> obsInvPosButtonsD = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvPosButtonsD>)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntityInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[1]));
            return ((RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons)(this)).BeginSaveD(obsInvPosButtonsD, vObsDeletedEntityInfo, callback, asyncState);
        }
        
        private object[] OnEndSaveD(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons)(this)).EndSaveD(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveDCompleted(object state) {
            if ((this.SaveDCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveDCompleted(this, new RENVAREX.Silverlight.InvPosButtonsService.SaveDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveDAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvPosButtonsD> obsInvPosButtonsD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntityInfo) {
            this.SaveDAsync(obsInvPosButtonsD, vObsDeletedEntityInfo, null);
        }
        
        public void SaveDAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvPosButtonsD> obsInvPosButtonsD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntityInfo, object userState) {
            if ((this.onBeginSaveDDelegate == null)) {
                this.onBeginSaveDDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons>.BeginOperationDelegate(this.OnBeginSaveD);
            }
            if ((this.onEndSaveDDelegate == null)) {
                this.onEndSaveDDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons>.EndOperationDelegate(this.OnEndSaveD);
            }
            if ((this.onSaveDCompletedDelegate == null)) {
                this.onSaveDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDDelegate, new object[] {
                        obsInvPosButtonsD,
                        vObsDeletedEntityInfo}, this.onEndSaveDDelegate, this.onSaveDCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons.BeginGetInvPosButtonsAll(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInvPosButtonsAll(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvPosButtons> RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons.EndGetInvPosButtonsAll(System.IAsyncResult result) {
            return base.Channel.EndGetInvPosButtonsAll(result);
        }
        
        private System.IAsyncResult OnBeginGetInvPosButtonsAll(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons)(this)).BeginGetInvPosButtonsAll(callback, asyncState);
        }
        
        private object[] OnEndGetInvPosButtonsAll(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvPosButtons> retVal = ((RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons)(this)).EndGetInvPosButtonsAll(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetInvPosButtonsAllCompleted(object state) {
            if ((this.GetInvPosButtonsAllCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons>.InvokeAsyncCompletedEventArgs)(state));
                this.GetInvPosButtonsAllCompleted(this, new RENVAREX.Silverlight.InvPosButtonsService.GetInvPosButtonsAllCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetInvPosButtonsAllAsync() {
            this.GetInvPosButtonsAllAsync(null);
        }
        
        public void GetInvPosButtonsAllAsync(object userState) {
            if ((this.onBeginGetInvPosButtonsAllDelegate == null)) {
                this.onBeginGetInvPosButtonsAllDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons>.BeginOperationDelegate(this.OnBeginGetInvPosButtonsAll);
            }
            if ((this.onEndGetInvPosButtonsAllDelegate == null)) {
                this.onEndGetInvPosButtonsAllDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons>.EndOperationDelegate(this.OnEndGetInvPosButtonsAll);
            }
            if ((this.onGetInvPosButtonsAllCompletedDelegate == null)) {
                this.onGetInvPosButtonsAllCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvPosButtonsAllCompleted);
            }
            base.InvokeAsync(this.onBeginGetInvPosButtonsAllDelegate, null, this.onEndGetInvPosButtonsAllDelegate, this.onGetInvPosButtonsAllCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons.BeginGetInvPosButtonsFromStorId(decimal storId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInvPosButtonsFromStorId(storId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvPosButtons> RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons.EndGetInvPosButtonsFromStorId(System.IAsyncResult result) {
            return base.Channel.EndGetInvPosButtonsFromStorId(result);
        }
        
        private System.IAsyncResult OnBeginGetInvPosButtonsFromStorId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal storId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons)(this)).BeginGetInvPosButtonsFromStorId(storId, callback, asyncState);
        }
        
        private object[] OnEndGetInvPosButtonsFromStorId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvPosButtons> retVal = ((RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons)(this)).EndGetInvPosButtonsFromStorId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetInvPosButtonsFromStorIdCompleted(object state) {
            if ((this.GetInvPosButtonsFromStorIdCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons>.InvokeAsyncCompletedEventArgs)(state));
                this.GetInvPosButtonsFromStorIdCompleted(this, new RENVAREX.Silverlight.InvPosButtonsService.GetInvPosButtonsFromStorIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetInvPosButtonsFromStorIdAsync(decimal storId) {
            this.GetInvPosButtonsFromStorIdAsync(storId, null);
        }
        
        public void GetInvPosButtonsFromStorIdAsync(decimal storId, object userState) {
            if ((this.onBeginGetInvPosButtonsFromStorIdDelegate == null)) {
                this.onBeginGetInvPosButtonsFromStorIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons>.BeginOperationDelegate(this.OnBeginGetInvPosButtonsFromStorId);
            }
            if ((this.onEndGetInvPosButtonsFromStorIdDelegate == null)) {
                this.onEndGetInvPosButtonsFromStorIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons>.EndOperationDelegate(this.OnEndGetInvPosButtonsFromStorId);
            }
            if ((this.onGetInvPosButtonsFromStorIdCompletedDelegate == null)) {
                this.onGetInvPosButtonsFromStorIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInvPosButtonsFromStorIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetInvPosButtonsFromStorIdDelegate, new object[] {
                        storId}, this.onEndGetInvPosButtonsFromStorIdDelegate, this.onGetInvPosButtonsFromStorIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons.BeginGetPosBttnD_Items_UnitsFromPosBttnId(decimal posBttnId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPosBttnD_Items_UnitsFromPosBttnId(posBttnId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PosBttnD_Items_Units> RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons.EndGetPosBttnD_Items_UnitsFromPosBttnId(System.IAsyncResult result) {
            return base.Channel.EndGetPosBttnD_Items_UnitsFromPosBttnId(result);
        }
        
        private System.IAsyncResult OnBeginGetPosBttnD_Items_UnitsFromPosBttnId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal posBttnId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons)(this)).BeginGetPosBttnD_Items_UnitsFromPosBttnId(posBttnId, callback, asyncState);
        }
        
        private object[] OnEndGetPosBttnD_Items_UnitsFromPosBttnId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PosBttnD_Items_Units> retVal = ((RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons)(this)).EndGetPosBttnD_Items_UnitsFromPosBttnId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetPosBttnD_Items_UnitsFromPosBttnIdCompleted(object state) {
            if ((this.GetPosBttnD_Items_UnitsFromPosBttnIdCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPosBttnD_Items_UnitsFromPosBttnIdCompleted(this, new RENVAREX.Silverlight.InvPosButtonsService.GetPosBttnD_Items_UnitsFromPosBttnIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPosBttnD_Items_UnitsFromPosBttnIdAsync(decimal posBttnId) {
            this.GetPosBttnD_Items_UnitsFromPosBttnIdAsync(posBttnId, null);
        }
        
        public void GetPosBttnD_Items_UnitsFromPosBttnIdAsync(decimal posBttnId, object userState) {
            if ((this.onBeginGetPosBttnD_Items_UnitsFromPosBttnIdDelegate == null)) {
                this.onBeginGetPosBttnD_Items_UnitsFromPosBttnIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons>.BeginOperationDelegate(this.OnBeginGetPosBttnD_Items_UnitsFromPosBttnId);
            }
            if ((this.onEndGetPosBttnD_Items_UnitsFromPosBttnIdDelegate == null)) {
                this.onEndGetPosBttnD_Items_UnitsFromPosBttnIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons>.EndOperationDelegate(this.OnEndGetPosBttnD_Items_UnitsFromPosBttnId);
            }
            if ((this.onGetPosBttnD_Items_UnitsFromPosBttnIdCompletedDelegate == null)) {
                this.onGetPosBttnD_Items_UnitsFromPosBttnIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPosBttnD_Items_UnitsFromPosBttnIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetPosBttnD_Items_UnitsFromPosBttnIdDelegate, new object[] {
                        posBttnId}, this.onEndGetPosBttnD_Items_UnitsFromPosBttnIdDelegate, this.onGetPosBttnD_Items_UnitsFromPosBttnIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons.BeginGetPosBttnD_Items_UnitsFromPosBttnIdAndStorId(decimal posBttnId, decimal storId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPosBttnD_Items_UnitsFromPosBttnIdAndStorId(posBttnId, storId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PosBttnD_Items_Units> RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons.EndGetPosBttnD_Items_UnitsFromPosBttnIdAndStorId(System.IAsyncResult result) {
            return base.Channel.EndGetPosBttnD_Items_UnitsFromPosBttnIdAndStorId(result);
        }
        
        private System.IAsyncResult OnBeginGetPosBttnD_Items_UnitsFromPosBttnIdAndStorId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal posBttnId = ((decimal)(inValues[0]));
            decimal storId = ((decimal)(inValues[1]));
            return ((RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons)(this)).BeginGetPosBttnD_Items_UnitsFromPosBttnIdAndStorId(posBttnId, storId, callback, asyncState);
        }
        
        private object[] OnEndGetPosBttnD_Items_UnitsFromPosBttnIdAndStorId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PosBttnD_Items_Units> retVal = ((RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons)(this)).EndGetPosBttnD_Items_UnitsFromPosBttnIdAndStorId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetPosBttnD_Items_UnitsFromPosBttnIdAndStorIdCompleted(object state) {
            if ((this.GetPosBttnD_Items_UnitsFromPosBttnIdAndStorIdCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPosBttnD_Items_UnitsFromPosBttnIdAndStorIdCompleted(this, new RENVAREX.Silverlight.InvPosButtonsService.GetPosBttnD_Items_UnitsFromPosBttnIdAndStorIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPosBttnD_Items_UnitsFromPosBttnIdAndStorIdAsync(decimal posBttnId, decimal storId) {
            this.GetPosBttnD_Items_UnitsFromPosBttnIdAndStorIdAsync(posBttnId, storId, null);
        }
        
        public void GetPosBttnD_Items_UnitsFromPosBttnIdAndStorIdAsync(decimal posBttnId, decimal storId, object userState) {
            if ((this.onBeginGetPosBttnD_Items_UnitsFromPosBttnIdAndStorIdDelegate == null)) {
                this.onBeginGetPosBttnD_Items_UnitsFromPosBttnIdAndStorIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons>.BeginOperationDelegate(this.OnBeginGetPosBttnD_Items_UnitsFromPosBttnIdAndStorId);
            }
            if ((this.onEndGetPosBttnD_Items_UnitsFromPosBttnIdAndStorIdDelegate == null)) {
                this.onEndGetPosBttnD_Items_UnitsFromPosBttnIdAndStorIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons>.EndOperationDelegate(this.OnEndGetPosBttnD_Items_UnitsFromPosBttnIdAndStorId);
            }
            if ((this.onGetPosBttnD_Items_UnitsFromPosBttnIdAndStorIdCompletedDelegate == null)) {
                this.onGetPosBttnD_Items_UnitsFromPosBttnIdAndStorIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPosBttnD_Items_UnitsFromPosBttnIdAndStorIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetPosBttnD_Items_UnitsFromPosBttnIdAndStorIdDelegate, new object[] {
                        posBttnId,
                        storId}, this.onEndGetPosBttnD_Items_UnitsFromPosBttnIdAndStorIdDelegate, this.onGetPosBttnD_Items_UnitsFromPosBttnIdAndStorIdCompletedDelegate, userState);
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
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons>.EndOperationDelegate(this.OnEndOpen);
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
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons CreateChannel() {
            return new svcInvPosButtonsClientChannel(this);
        }
        
        private class svcInvPosButtonsClientChannel : System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons>.ChannelBase<RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons>, RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons {
            
            public svcInvPosButtonsClientChannel(System.ServiceModel.ClientBase<RENVAREX.Silverlight.InvPosButtonsService.svcInvPosButtons> client) : 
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
            
            public System.IAsyncResult BeginSaveM(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvPosButtons> obsInvPosButtons, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntityInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = obsInvPosButtons;
                _args[1] = vObsDeletedEntityInfo;
                System.IAsyncResult _result = base.BeginInvoke("SaveM", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSaveM(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveM", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginSaveD(System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvPosButtonsD> obsInvPosButtonsD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntityInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = obsInvPosButtonsD;
                _args[1] = vObsDeletedEntityInfo;
                System.IAsyncResult _result = base.BeginInvoke("SaveD", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSaveD(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveD", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginGetInvPosButtonsAll(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetInvPosButtonsAll", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvPosButtons> EndGetInvPosButtonsAll(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvPosButtons> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvPosButtons>)(base.EndInvoke("GetInvPosButtonsAll", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetInvPosButtonsFromStorId(decimal storId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = storId;
                System.IAsyncResult _result = base.BeginInvoke("GetInvPosButtonsFromStorId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvPosButtons> EndGetInvPosButtonsFromStorId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvPosButtons> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.INV.InvPosButtons>)(base.EndInvoke("GetInvPosButtonsFromStorId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetPosBttnD_Items_UnitsFromPosBttnId(decimal posBttnId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = posBttnId;
                System.IAsyncResult _result = base.BeginInvoke("GetPosBttnD_Items_UnitsFromPosBttnId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PosBttnD_Items_Units> EndGetPosBttnD_Items_UnitsFromPosBttnId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PosBttnD_Items_Units> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PosBttnD_Items_Units>)(base.EndInvoke("GetPosBttnD_Items_UnitsFromPosBttnId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetPosBttnD_Items_UnitsFromPosBttnIdAndStorId(decimal posBttnId, decimal storId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = posBttnId;
                _args[1] = storId;
                System.IAsyncResult _result = base.BeginInvoke("GetPosBttnD_Items_UnitsFromPosBttnIdAndStorId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PosBttnD_Items_Units> EndGetPosBttnD_Items_UnitsFromPosBttnIdAndStorId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PosBttnD_Items_Units> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.PosBttnD_Items_Units>)(base.EndInvoke("GetPosBttnD_Items_UnitsFromPosBttnIdAndStorId", _args, result)));
                return _result;
            }
        }
    }
}

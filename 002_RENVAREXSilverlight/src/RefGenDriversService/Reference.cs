namespace RENVAREX.Silverlight.RefGenDriversService {
    using System.Windows;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="RefGenDriversService.svcGenDrivers")]
    public interface svcGenDrivers {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcGenDrivers/DoWork", ReplyAction="http://tempuri.org/svcGenDrivers/DoWorkResponse")]
        System.IAsyncResult BeginDoWork(System.AsyncCallback callback, object asyncState);
        
        void EndDoWork(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcGenDrivers/FillComboes", ReplyAction="http://tempuri.org/svcGenDrivers/FillComboesResponse")]
        System.IAsyncResult BeginFillComboes(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcGenDrivers/SaveM", ReplyAction="http://tempuri.org/svcGenDrivers/SaveMResponse")]
        System.IAsyncResult BeginSaveM(RENVAREX.Entities.Reference.GenDrivers genDrivers, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenDriversPayment> obsGenDriversPayment, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveM(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcGenDrivers/SaveD", ReplyAction="http://tempuri.org/svcGenDrivers/SaveDResponse")]
        System.IAsyncResult BeginSaveD(RENVAREX.Entities.Reference.GenDriversPayment genDriversPayment, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.Reference.GenDriversPayment EndSaveD(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcGenDrivers/Delete", ReplyAction="http://tempuri.org/svcGenDrivers/DeleteResponse")]
        System.IAsyncResult BeginDelete(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcGenDrivers/GetMaxGenDriversNum", ReplyAction="http://tempuri.org/svcGenDrivers/GetMaxGenDriversNumResponse")]
        System.IAsyncResult BeginGetMaxGenDriversNum(System.AsyncCallback callback, object asyncState);
        
        string EndGetMaxGenDriversNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcGenDrivers/GetGenDrivers_GenTrucksFromDriverId", ReplyAction="http://tempuri.org/svcGenDrivers/GetGenDrivers_GenTrucksFromDriverIdResponse")]
        System.IAsyncResult BeginGetGenDrivers_GenTrucksFromDriverId(decimal vDriverId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.GenDrivers_GenTrucks> EndGetGenDrivers_GenTrucksFromDriverId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcGenDrivers/GetCountDriver", ReplyAction="http://tempuri.org/svcGenDrivers/GetCountDriverResponse")]
        System.IAsyncResult BeginGetCountDriver(string vDriverNtNum, System.AsyncCallback callback, object asyncState);
        
        int EndGetCountDriver(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcGenDrivers/GetDriversPayment_VchrFromDriverId", ReplyAction="http://tempuri.org/svcGenDrivers/GetDriversPayment_VchrFromDriverIdResponse")]
        System.IAsyncResult BeginGetDriversPayment_VchrFromDriverId(decimal driverId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.DriversPayment_Vchr> EndGetDriversPayment_VchrFromDriverId(System.IAsyncResult result);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class FillComboesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public FillComboesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo>)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SaveMCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SaveMCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Nullable<decimal> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Nullable<decimal>)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SaveDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SaveDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public RENVAREX.Entities.Reference.GenDriversPayment Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RENVAREX.Entities.Reference.GenDriversPayment)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class DeleteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public DeleteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Nullable<decimal> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Nullable<decimal>)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetMaxGenDriversNumCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetMaxGenDriversNumCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetGenDrivers_GenTrucksFromDriverIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetGenDrivers_GenTrucksFromDriverIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.GenDrivers_GenTrucks> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.GenDrivers_GenTrucks>)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetCountDriverCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetCountDriverCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetDriversPayment_VchrFromDriverIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetDriversPayment_VchrFromDriverIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.DriversPayment_Vchr> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.DriversPayment_Vchr>)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcGenDriversClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefGenDriversService.svcGenDrivers>, RENVAREX.Silverlight.RefGenDriversService.svcGenDrivers {
        
        private BeginOperationDelegate onBeginDoWorkDelegate;
        
        private EndOperationDelegate onEndDoWorkDelegate;
        
        private System.Threading.SendOrPostCallback onDoWorkCompletedDelegate;
        
        private BeginOperationDelegate onBeginFillComboesDelegate;
        
        private EndOperationDelegate onEndFillComboesDelegate;
        
        private System.Threading.SendOrPostCallback onFillComboesCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveMDelegate;
        
        private EndOperationDelegate onEndSaveMDelegate;
        
        private System.Threading.SendOrPostCallback onSaveMCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveDDelegate;
        
        private EndOperationDelegate onEndSaveDDelegate;
        
        private System.Threading.SendOrPostCallback onSaveDCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteDelegate;
        
        private EndOperationDelegate onEndDeleteDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetMaxGenDriversNumDelegate;
        
        private EndOperationDelegate onEndGetMaxGenDriversNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxGenDriversNumCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetGenDrivers_GenTrucksFromDriverIdDelegate;
        
        private EndOperationDelegate onEndGetGenDrivers_GenTrucksFromDriverIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetGenDrivers_GenTrucksFromDriverIdCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetCountDriverDelegate;
        
        private EndOperationDelegate onEndGetCountDriverDelegate;
        
        private System.Threading.SendOrPostCallback onGetCountDriverCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetDriversPayment_VchrFromDriverIdDelegate;
        
        private EndOperationDelegate onEndGetDriversPayment_VchrFromDriverIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetDriversPayment_VchrFromDriverIdCompletedDelegate;
        
        private BeginOperationDelegate onBeginOpenDelegate;
        
        private EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private BeginOperationDelegate onBeginCloseDelegate;
        
        private EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcGenDriversClient() {
        }
        
        public svcGenDriversClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcGenDriversClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcGenDriversClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcGenDriversClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DoWorkCompleted;
        
        public event System.EventHandler<FillComboesCompletedEventArgs> FillComboesCompleted;
        
        public event System.EventHandler<SaveMCompletedEventArgs> SaveMCompleted;
        
        public event System.EventHandler<SaveDCompletedEventArgs> SaveDCompleted;
        
        public event System.EventHandler<DeleteCompletedEventArgs> DeleteCompleted;
        
        public event System.EventHandler<GetMaxGenDriversNumCompletedEventArgs> GetMaxGenDriversNumCompleted;
        
        public event System.EventHandler<GetGenDrivers_GenTrucksFromDriverIdCompletedEventArgs> GetGenDrivers_GenTrucksFromDriverIdCompleted;
        
        public event System.EventHandler<GetCountDriverCompletedEventArgs> GetCountDriverCompleted;
        
        public event System.EventHandler<GetDriversPayment_VchrFromDriverIdCompletedEventArgs> GetDriversPayment_VchrFromDriverIdCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefGenDriversService.svcGenDrivers.BeginDoWork(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDoWork(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void RENVAREX.Silverlight.RefGenDriversService.svcGenDrivers.EndDoWork(System.IAsyncResult result) {
            base.Channel.EndDoWork(result);
        }
        
        private System.IAsyncResult OnBeginDoWork(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.RefGenDriversService.svcGenDrivers)(this)).BeginDoWork(callback, asyncState);
        }
        
        private object[] OnEndDoWork(System.IAsyncResult result) {
            ((RENVAREX.Silverlight.RefGenDriversService.svcGenDrivers)(this)).EndDoWork(result);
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
        System.IAsyncResult RENVAREX.Silverlight.RefGenDriversService.svcGenDrivers.BeginFillComboes(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillComboes(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> RENVAREX.Silverlight.RefGenDriversService.svcGenDrivers.EndFillComboes(System.IAsyncResult result) {
            return base.Channel.EndFillComboes(result);
        }
        
        private System.IAsyncResult OnBeginFillComboes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.RefGenDriversService.svcGenDrivers)(this)).BeginFillComboes(callback, asyncState);
        }
        
        private object[] OnEndFillComboes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((RENVAREX.Silverlight.RefGenDriversService.svcGenDrivers)(this)).EndFillComboes(result);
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
        System.IAsyncResult RENVAREX.Silverlight.RefGenDriversService.svcGenDrivers.BeginSaveM(RENVAREX.Entities.Reference.GenDrivers genDrivers, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenDriversPayment> obsGenDriversPayment, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveM(genDrivers, obsGenDriversPayment, obsDeletedEntityInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.RefGenDriversService.svcGenDrivers.EndSaveM(System.IAsyncResult result) {
            return base.Channel.EndSaveM(result);
        }
        
        private System.IAsyncResult OnBeginSaveM(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.Reference.GenDrivers genDrivers = ((RENVAREX.Entities.Reference.GenDrivers)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenDriversPayment> obsGenDriversPayment = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenDriversPayment>)(inValues[1]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[2]));
            return ((RENVAREX.Silverlight.RefGenDriversService.svcGenDrivers)(this)).BeginSaveM(genDrivers, obsGenDriversPayment, obsDeletedEntityInfo, callback, asyncState);
        }
        
        private object[] OnEndSaveM(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.RefGenDriversService.svcGenDrivers)(this)).EndSaveM(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveMCompleted(object state) {
            if ((this.SaveMCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveMCompleted(this, new SaveMCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveMAsync(RENVAREX.Entities.Reference.GenDrivers genDrivers, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenDriversPayment> obsGenDriversPayment, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo) {
            this.SaveMAsync(genDrivers, obsGenDriversPayment, obsDeletedEntityInfo, null);
        }
        
        public void SaveMAsync(RENVAREX.Entities.Reference.GenDrivers genDrivers, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenDriversPayment> obsGenDriversPayment, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, object userState) {
            if ((this.onBeginSaveMDelegate == null)) {
                this.onBeginSaveMDelegate = new BeginOperationDelegate(this.OnBeginSaveM);
            }
            if ((this.onEndSaveMDelegate == null)) {
                this.onEndSaveMDelegate = new EndOperationDelegate(this.OnEndSaveM);
            }
            if ((this.onSaveMCompletedDelegate == null)) {
                this.onSaveMCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveMCompleted);
            }
            base.InvokeAsync(this.onBeginSaveMDelegate, new object[] {
                        genDrivers,
                        obsGenDriversPayment,
                        obsDeletedEntityInfo}, this.onEndSaveMDelegate, this.onSaveMCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefGenDriversService.svcGenDrivers.BeginSaveD(RENVAREX.Entities.Reference.GenDriversPayment genDriversPayment, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveD(genDriversPayment, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.Reference.GenDriversPayment RENVAREX.Silverlight.RefGenDriversService.svcGenDrivers.EndSaveD(System.IAsyncResult result) {
            return base.Channel.EndSaveD(result);
        }
        
        private System.IAsyncResult OnBeginSaveD(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.Reference.GenDriversPayment genDriversPayment = ((RENVAREX.Entities.Reference.GenDriversPayment)(inValues[0]));
            return ((RENVAREX.Silverlight.RefGenDriversService.svcGenDrivers)(this)).BeginSaveD(genDriversPayment, callback, asyncState);
        }
        
        private object[] OnEndSaveD(System.IAsyncResult result) {
            RENVAREX.Entities.Reference.GenDriversPayment retVal = ((RENVAREX.Silverlight.RefGenDriversService.svcGenDrivers)(this)).EndSaveD(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveDCompleted(object state) {
            if ((this.SaveDCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveDCompleted(this, new SaveDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveDAsync(RENVAREX.Entities.Reference.GenDriversPayment genDriversPayment) {
            this.SaveDAsync(genDriversPayment, null);
        }
        
        public void SaveDAsync(RENVAREX.Entities.Reference.GenDriversPayment genDriversPayment, object userState) {
            if ((this.onBeginSaveDDelegate == null)) {
                this.onBeginSaveDDelegate = new BeginOperationDelegate(this.OnBeginSaveD);
            }
            if ((this.onEndSaveDDelegate == null)) {
                this.onEndSaveDDelegate = new EndOperationDelegate(this.OnEndSaveD);
            }
            if ((this.onSaveDCompletedDelegate == null)) {
                this.onSaveDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDDelegate, new object[] {
                        genDriversPayment}, this.onEndSaveDDelegate, this.onSaveDCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefGenDriversService.svcGenDrivers.BeginDelete(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(obsDeletedEntityInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.RefGenDriversService.svcGenDrivers.EndDelete(System.IAsyncResult result) {
            return base.Channel.EndDelete(result);
        }
        
        private System.IAsyncResult OnBeginDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((RENVAREX.Silverlight.RefGenDriversService.svcGenDrivers)(this)).BeginDelete(obsDeletedEntityInfo, callback, asyncState);
        }
        
        private object[] OnEndDelete(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.RefGenDriversService.svcGenDrivers)(this)).EndDelete(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteCompleted(object state) {
            if ((this.DeleteCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCompleted(this, new DeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo) {
            this.DeleteAsync(obsDeletedEntityInfo, null);
        }
        
        public void DeleteAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, object userState) {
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
                        obsDeletedEntityInfo}, this.onEndDeleteDelegate, this.onDeleteCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefGenDriversService.svcGenDrivers.BeginGetMaxGenDriversNum(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxGenDriversNum(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.RefGenDriversService.svcGenDrivers.EndGetMaxGenDriversNum(System.IAsyncResult result) {
            return base.Channel.EndGetMaxGenDriversNum(result);
        }
        
        private System.IAsyncResult OnBeginGetMaxGenDriversNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.RefGenDriversService.svcGenDrivers)(this)).BeginGetMaxGenDriversNum(callback, asyncState);
        }
        
        private object[] OnEndGetMaxGenDriversNum(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.RefGenDriversService.svcGenDrivers)(this)).EndGetMaxGenDriversNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMaxGenDriversNumCompleted(object state) {
            if ((this.GetMaxGenDriversNumCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxGenDriversNumCompleted(this, new GetMaxGenDriversNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMaxGenDriversNumAsync() {
            this.GetMaxGenDriversNumAsync(null);
        }
        
        public void GetMaxGenDriversNumAsync(object userState) {
            if ((this.onBeginGetMaxGenDriversNumDelegate == null)) {
                this.onBeginGetMaxGenDriversNumDelegate = new BeginOperationDelegate(this.OnBeginGetMaxGenDriversNum);
            }
            if ((this.onEndGetMaxGenDriversNumDelegate == null)) {
                this.onEndGetMaxGenDriversNumDelegate = new EndOperationDelegate(this.OnEndGetMaxGenDriversNum);
            }
            if ((this.onGetMaxGenDriversNumCompletedDelegate == null)) {
                this.onGetMaxGenDriversNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxGenDriversNumCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxGenDriversNumDelegate, null, this.onEndGetMaxGenDriversNumDelegate, this.onGetMaxGenDriversNumCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefGenDriversService.svcGenDrivers.BeginGetGenDrivers_GenTrucksFromDriverId(decimal vDriverId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGenDrivers_GenTrucksFromDriverId(vDriverId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.GenDrivers_GenTrucks> RENVAREX.Silverlight.RefGenDriversService.svcGenDrivers.EndGetGenDrivers_GenTrucksFromDriverId(System.IAsyncResult result) {
            return base.Channel.EndGetGenDrivers_GenTrucksFromDriverId(result);
        }
        
        private System.IAsyncResult OnBeginGetGenDrivers_GenTrucksFromDriverId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vDriverId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.RefGenDriversService.svcGenDrivers)(this)).BeginGetGenDrivers_GenTrucksFromDriverId(vDriverId, callback, asyncState);
        }
        
        private object[] OnEndGetGenDrivers_GenTrucksFromDriverId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.GenDrivers_GenTrucks> retVal = ((RENVAREX.Silverlight.RefGenDriversService.svcGenDrivers)(this)).EndGetGenDrivers_GenTrucksFromDriverId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetGenDrivers_GenTrucksFromDriverIdCompleted(object state) {
            if ((this.GetGenDrivers_GenTrucksFromDriverIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetGenDrivers_GenTrucksFromDriverIdCompleted(this, new GetGenDrivers_GenTrucksFromDriverIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetGenDrivers_GenTrucksFromDriverIdAsync(decimal vDriverId) {
            this.GetGenDrivers_GenTrucksFromDriverIdAsync(vDriverId, null);
        }
        
        public void GetGenDrivers_GenTrucksFromDriverIdAsync(decimal vDriverId, object userState) {
            if ((this.onBeginGetGenDrivers_GenTrucksFromDriverIdDelegate == null)) {
                this.onBeginGetGenDrivers_GenTrucksFromDriverIdDelegate = new BeginOperationDelegate(this.OnBeginGetGenDrivers_GenTrucksFromDriverId);
            }
            if ((this.onEndGetGenDrivers_GenTrucksFromDriverIdDelegate == null)) {
                this.onEndGetGenDrivers_GenTrucksFromDriverIdDelegate = new EndOperationDelegate(this.OnEndGetGenDrivers_GenTrucksFromDriverId);
            }
            if ((this.onGetGenDrivers_GenTrucksFromDriverIdCompletedDelegate == null)) {
                this.onGetGenDrivers_GenTrucksFromDriverIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetGenDrivers_GenTrucksFromDriverIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetGenDrivers_GenTrucksFromDriverIdDelegate, new object[] {
                        vDriverId}, this.onEndGetGenDrivers_GenTrucksFromDriverIdDelegate, this.onGetGenDrivers_GenTrucksFromDriverIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefGenDriversService.svcGenDrivers.BeginGetCountDriver(string vDriverNtNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCountDriver(vDriverNtNum, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int RENVAREX.Silverlight.RefGenDriversService.svcGenDrivers.EndGetCountDriver(System.IAsyncResult result) {
            return base.Channel.EndGetCountDriver(result);
        }
        
        private System.IAsyncResult OnBeginGetCountDriver(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vDriverNtNum = ((string)(inValues[0]));
            return ((RENVAREX.Silverlight.RefGenDriversService.svcGenDrivers)(this)).BeginGetCountDriver(vDriverNtNum, callback, asyncState);
        }
        
        private object[] OnEndGetCountDriver(System.IAsyncResult result) {
            int retVal = ((RENVAREX.Silverlight.RefGenDriversService.svcGenDrivers)(this)).EndGetCountDriver(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCountDriverCompleted(object state) {
            if ((this.GetCountDriverCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetCountDriverCompleted(this, new GetCountDriverCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCountDriverAsync(string vDriverNtNum) {
            this.GetCountDriverAsync(vDriverNtNum, null);
        }
        
        public void GetCountDriverAsync(string vDriverNtNum, object userState) {
            if ((this.onBeginGetCountDriverDelegate == null)) {
                this.onBeginGetCountDriverDelegate = new BeginOperationDelegate(this.OnBeginGetCountDriver);
            }
            if ((this.onEndGetCountDriverDelegate == null)) {
                this.onEndGetCountDriverDelegate = new EndOperationDelegate(this.OnEndGetCountDriver);
            }
            if ((this.onGetCountDriverCompletedDelegate == null)) {
                this.onGetCountDriverCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCountDriverCompleted);
            }
            base.InvokeAsync(this.onBeginGetCountDriverDelegate, new object[] {
                        vDriverNtNum}, this.onEndGetCountDriverDelegate, this.onGetCountDriverCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefGenDriversService.svcGenDrivers.BeginGetDriversPayment_VchrFromDriverId(decimal driverId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDriversPayment_VchrFromDriverId(driverId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.DriversPayment_Vchr> RENVAREX.Silverlight.RefGenDriversService.svcGenDrivers.EndGetDriversPayment_VchrFromDriverId(System.IAsyncResult result) {
            return base.Channel.EndGetDriversPayment_VchrFromDriverId(result);
        }
        
        private System.IAsyncResult OnBeginGetDriversPayment_VchrFromDriverId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal driverId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.RefGenDriversService.svcGenDrivers)(this)).BeginGetDriversPayment_VchrFromDriverId(driverId, callback, asyncState);
        }
        
        private object[] OnEndGetDriversPayment_VchrFromDriverId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.DriversPayment_Vchr> retVal = ((RENVAREX.Silverlight.RefGenDriversService.svcGenDrivers)(this)).EndGetDriversPayment_VchrFromDriverId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetDriversPayment_VchrFromDriverIdCompleted(object state) {
            if ((this.GetDriversPayment_VchrFromDriverIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetDriversPayment_VchrFromDriverIdCompleted(this, new GetDriversPayment_VchrFromDriverIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetDriversPayment_VchrFromDriverIdAsync(decimal driverId) {
            this.GetDriversPayment_VchrFromDriverIdAsync(driverId, null);
        }
        
        public void GetDriversPayment_VchrFromDriverIdAsync(decimal driverId, object userState) {
            if ((this.onBeginGetDriversPayment_VchrFromDriverIdDelegate == null)) {
                this.onBeginGetDriversPayment_VchrFromDriverIdDelegate = new BeginOperationDelegate(this.OnBeginGetDriversPayment_VchrFromDriverId);
            }
            if ((this.onEndGetDriversPayment_VchrFromDriverIdDelegate == null)) {
                this.onEndGetDriversPayment_VchrFromDriverIdDelegate = new EndOperationDelegate(this.OnEndGetDriversPayment_VchrFromDriverId);
            }
            if ((this.onGetDriversPayment_VchrFromDriverIdCompletedDelegate == null)) {
                this.onGetDriversPayment_VchrFromDriverIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDriversPayment_VchrFromDriverIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetDriversPayment_VchrFromDriverIdDelegate, new object[] {
                        driverId}, this.onEndGetDriversPayment_VchrFromDriverIdDelegate, this.onGetDriversPayment_VchrFromDriverIdCompletedDelegate, userState);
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
        
        protected override RENVAREX.Silverlight.RefGenDriversService.svcGenDrivers CreateChannel() {
            return new svcGenDriversClientChannel(this);
        }
        
        private class svcGenDriversClientChannel : ChannelBase<RENVAREX.Silverlight.RefGenDriversService.svcGenDrivers>, RENVAREX.Silverlight.RefGenDriversService.svcGenDrivers {
            
            public svcGenDriversClientChannel(System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefGenDriversService.svcGenDrivers> client) : 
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
            
            public System.IAsyncResult BeginSaveM(RENVAREX.Entities.Reference.GenDrivers genDrivers, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenDriversPayment> obsGenDriversPayment, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = genDrivers;
                _args[1] = obsGenDriversPayment;
                _args[2] = obsDeletedEntityInfo;
                System.IAsyncResult _result = base.BeginInvoke("SaveM", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSaveM(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveM", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveD(RENVAREX.Entities.Reference.GenDriversPayment genDriversPayment, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = genDriversPayment;
                System.IAsyncResult _result = base.BeginInvoke("SaveD", _args, callback, asyncState);
                return _result;
            }
            
            public RENVAREX.Entities.Reference.GenDriversPayment EndSaveD(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.Reference.GenDriversPayment _result = ((RENVAREX.Entities.Reference.GenDriversPayment)(base.EndInvoke("SaveD", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDelete(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> obsDeletedEntityInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = obsDeletedEntityInfo;
                System.IAsyncResult _result = base.BeginInvoke("Delete", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndDelete(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Delete", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMaxGenDriversNum(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetMaxGenDriversNum", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetMaxGenDriversNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetMaxGenDriversNum", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetGenDrivers_GenTrucksFromDriverId(decimal vDriverId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vDriverId;
                System.IAsyncResult _result = base.BeginInvoke("GetGenDrivers_GenTrucksFromDriverId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.GenDrivers_GenTrucks> EndGetGenDrivers_GenTrucksFromDriverId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.GenDrivers_GenTrucks> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.GenDrivers_GenTrucks>)(base.EndInvoke("GetGenDrivers_GenTrucksFromDriverId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetCountDriver(string vDriverNtNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vDriverNtNum;
                System.IAsyncResult _result = base.BeginInvoke("GetCountDriver", _args, callback, asyncState);
                return _result;
            }
            
            public int EndGetCountDriver(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("GetCountDriver", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetDriversPayment_VchrFromDriverId(decimal driverId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = driverId;
                System.IAsyncResult _result = base.BeginInvoke("GetDriversPayment_VchrFromDriverId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.DriversPayment_Vchr> EndGetDriversPayment_VchrFromDriverId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.DriversPayment_Vchr> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.DriversPayment_Vchr>)(base.EndInvoke("GetDriversPayment_VchrFromDriverId", _args, result)));
                return _result;
            }
        }
    }
}

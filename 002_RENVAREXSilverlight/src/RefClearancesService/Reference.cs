namespace RENVAREX.Silverlight.RefClearancesService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface svcClearancesChannel : RENVAREX.Silverlight.RefClearancesService.svcClearances, System.ServiceModel.IClientChannel {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class DeleteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DeleteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public partial class SaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public partial class GetMaxGenClearancesNumCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetMaxGenClearancesNumCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public partial class GetAccIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetAccIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public decimal Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((decimal)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetGenClearancesFromClrIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetGenClearancesFromClrIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenClearances> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenClearances>)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetGenClearancesDFromClrIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetGenClearancesDFromClrIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenClearancesD> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenClearancesD>)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetClearancesPayment_VchrFromClrIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetClearancesPayment_VchrFromClrIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClearancesPayment_Vchr> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClearancesPayment_Vchr>)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcClearancesClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefClearancesService.svcClearances>, RENVAREX.Silverlight.RefClearancesService.svcClearances {
        
        private System.ServiceModel.ClientBase<svcClearances>.BeginOperationDelegate onBeginDoWorkDelegate;
        
        private System.ServiceModel.ClientBase<svcClearances>.EndOperationDelegate onEndDoWorkDelegate;
        
        private System.Threading.SendOrPostCallback onDoWorkCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefClearancesService.svcClearances>.BeginOperationDelegate onBeginDeleteDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefClearancesService.svcClearances>.EndOperationDelegate onEndDeleteDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefClearancesService.svcClearances>.BeginOperationDelegate onBeginSaveDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefClearancesService.svcClearances>.EndOperationDelegate onEndSaveDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefClearancesService.svcClearances>.BeginOperationDelegate onBeginGetMaxGenClearancesNumDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefClearancesService.svcClearances>.EndOperationDelegate onEndGetMaxGenClearancesNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxGenClearancesNumCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefClearancesService.svcClearances>.BeginOperationDelegate onBeginGetAccIdDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefClearancesService.svcClearances>.EndOperationDelegate onEndGetAccIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetAccIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefClearancesService.svcClearances>.BeginOperationDelegate onBeginGetGenClearancesFromClrIdDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefClearancesService.svcClearances>.EndOperationDelegate onEndGetGenClearancesFromClrIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetGenClearancesFromClrIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefClearancesService.svcClearances>.BeginOperationDelegate onBeginGetGenClearancesDFromClrIdDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefClearancesService.svcClearances>.EndOperationDelegate onEndGetGenClearancesDFromClrIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetGenClearancesDFromClrIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefClearancesService.svcClearances>.BeginOperationDelegate onBeginGetClearancesPayment_VchrFromClrIdDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefClearancesService.svcClearances>.EndOperationDelegate onEndGetClearancesPayment_VchrFromClrIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetClearancesPayment_VchrFromClrIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefClearancesService.svcClearances>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefClearancesService.svcClearances>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefClearancesService.svcClearances>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefClearancesService.svcClearances>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcClearancesClient() {
        }
        
        public svcClearancesClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcClearancesClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcClearancesClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcClearancesClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpCooki" +
                            "eContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DoWorkCompleted;
        
        public event System.EventHandler<DeleteCompletedEventArgs> DeleteCompleted;
        
        public event System.EventHandler<SaveCompletedEventArgs> SaveCompleted;
        
        public event System.EventHandler<GetMaxGenClearancesNumCompletedEventArgs> GetMaxGenClearancesNumCompleted;
        
        public event System.EventHandler<GetAccIdCompletedEventArgs> GetAccIdCompleted;
        
        public event System.EventHandler<GetGenClearancesFromClrIdCompletedEventArgs> GetGenClearancesFromClrIdCompleted;
        
        public event System.EventHandler<GetGenClearancesDFromClrIdCompletedEventArgs> GetGenClearancesDFromClrIdCompleted;
        
        public event System.EventHandler<GetClearancesPayment_VchrFromClrIdCompletedEventArgs> GetClearancesPayment_VchrFromClrIdCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefClearancesService.svcClearances.BeginDoWork(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDoWork(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void RENVAREX.Silverlight.RefClearancesService.svcClearances.EndDoWork(System.IAsyncResult result) {
            base.Channel.EndDoWork(result);
        }
        
        private System.IAsyncResult OnBeginDoWork(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.RefClearancesService.svcClearances)(this)).BeginDoWork(callback, asyncState);
        }
        
        private object[] OnEndDoWork(System.IAsyncResult result) {
            ((RENVAREX.Silverlight.RefClearancesService.svcClearances)(this)).EndDoWork(result);
            return null;
        }
        
        private void OnDoWorkCompleted(object state) {
            if ((this.DoWorkCompleted != null)) {
                System.ServiceModel.ClientBase<svcClearances>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcClearances>.InvokeAsyncCompletedEventArgs)(state));
                this.DoWorkCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DoWorkAsync() {
            this.DoWorkAsync(null);
        }
        
        public void DoWorkAsync(object userState) {
            if ((this.onBeginDoWorkDelegate == null)) {
                this.onBeginDoWorkDelegate = new System.ServiceModel.ClientBase<svcClearances>.BeginOperationDelegate(this.OnBeginDoWork);
            }
            if ((this.onEndDoWorkDelegate == null)) {
                this.onEndDoWorkDelegate = new System.ServiceModel.ClientBase<svcClearances>.EndOperationDelegate(this.OnEndDoWork);
            }
            if ((this.onDoWorkCompletedDelegate == null)) {
                this.onDoWorkCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDoWorkCompleted);
            }
            base.InvokeAsync(this.onBeginDoWorkDelegate, null, this.onEndDoWorkDelegate, this.onDoWorkCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefClearancesService.svcClearances.BeginDelete(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.RefClearancesService.svcClearances.EndDelete(System.IAsyncResult result) {
            return base.Channel.EndDelete(result);
        }
        
        private System.IAsyncResult OnBeginDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((RENVAREX.Silverlight.RefClearancesService.svcClearances)(this)).BeginDelete(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndDelete(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.RefClearancesService.svcClearances)(this)).EndDelete(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteCompleted(object state) {
            if ((this.DeleteCompleted != null)) {
                System.ServiceModel.ClientBase<svcClearances>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcClearances>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCompleted(this, new DeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo) {
            this.DeleteAsync(vDeletedEntitiesInfo, null);
        }
        
        public void DeleteAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteDelegate == null)) {
                this.onBeginDeleteDelegate = new System.ServiceModel.ClientBase<svcClearances>.BeginOperationDelegate(this.OnBeginDelete);
            }
            if ((this.onEndDeleteDelegate == null)) {
                this.onEndDeleteDelegate = new System.ServiceModel.ClientBase<svcClearances>.EndOperationDelegate(this.OnEndDelete);
            }
            if ((this.onDeleteCompletedDelegate == null)) {
                this.onDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteDelegate, new object[] {
                        vDeletedEntitiesInfo}, this.onEndDeleteDelegate, this.onDeleteCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefClearancesService.svcClearances.BeginSave(RENVAREX.Entities.Reference.GenClearances vGenClearances, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenClearancesD> vObsGenClearancesD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenClearancesPayment> vObsGenClearancesPayment, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntityInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(vGenClearances, vObsGenClearancesD, vObsGenClearancesPayment, vObsDeletedEntityInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.RefClearancesService.svcClearances.EndSave(System.IAsyncResult result) {
            return base.Channel.EndSave(result);
        }
        
        private System.IAsyncResult OnBeginSave(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.Reference.GenClearances vGenClearances = ((RENVAREX.Entities.Reference.GenClearances)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenClearancesD> vObsGenClearancesD = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenClearancesD>)(inValues[1]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenClearancesPayment> vObsGenClearancesPayment = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenClearancesPayment>)(inValues[2]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntityInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[3]));
            return ((RENVAREX.Silverlight.RefClearancesService.svcClearances)(this)).BeginSave(vGenClearances, vObsGenClearancesD, vObsGenClearancesPayment, vObsDeletedEntityInfo, callback, asyncState);
        }
        
        private object[] OnEndSave(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.RefClearancesService.svcClearances)(this)).EndSave(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCompleted(object state) {
            if ((this.SaveCompleted != null)) {
                System.ServiceModel.ClientBase<svcClearances>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcClearances>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveCompleted(this, new SaveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveAsync(RENVAREX.Entities.Reference.GenClearances vGenClearances, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenClearancesD> vObsGenClearancesD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenClearancesPayment> vObsGenClearancesPayment, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntityInfo) {
            this.SaveAsync(vGenClearances, vObsGenClearancesD, vObsGenClearancesPayment, vObsDeletedEntityInfo, null);
        }
        
        public void SaveAsync(RENVAREX.Entities.Reference.GenClearances vGenClearances, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenClearancesD> vObsGenClearancesD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenClearancesPayment> vObsGenClearancesPayment, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntityInfo, object userState) {
            if ((this.onBeginSaveDelegate == null)) {
                this.onBeginSaveDelegate = new System.ServiceModel.ClientBase<svcClearances>.BeginOperationDelegate(this.OnBeginSave);
            }
            if ((this.onEndSaveDelegate == null)) {
                this.onEndSaveDelegate = new System.ServiceModel.ClientBase<svcClearances>.EndOperationDelegate(this.OnEndSave);
            }
            if ((this.onSaveCompletedDelegate == null)) {
                this.onSaveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDelegate, new object[] {
                        vGenClearances,
                        vObsGenClearancesD,
                        vObsGenClearancesPayment,
                        vObsDeletedEntityInfo}, this.onEndSaveDelegate, this.onSaveCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefClearancesService.svcClearances.BeginGetMaxGenClearancesNum(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxGenClearancesNum(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.RefClearancesService.svcClearances.EndGetMaxGenClearancesNum(System.IAsyncResult result) {
            return base.Channel.EndGetMaxGenClearancesNum(result);
        }
        
        private System.IAsyncResult OnBeginGetMaxGenClearancesNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.RefClearancesService.svcClearances)(this)).BeginGetMaxGenClearancesNum(callback, asyncState);
        }
        
        private object[] OnEndGetMaxGenClearancesNum(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.RefClearancesService.svcClearances)(this)).EndGetMaxGenClearancesNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMaxGenClearancesNumCompleted(object state) {
            if ((this.GetMaxGenClearancesNumCompleted != null)) {
                System.ServiceModel.ClientBase<svcClearances>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcClearances>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxGenClearancesNumCompleted(this, new GetMaxGenClearancesNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMaxGenClearancesNumAsync() {
            this.GetMaxGenClearancesNumAsync(null);
        }
        
        public void GetMaxGenClearancesNumAsync(object userState) {
            if ((this.onBeginGetMaxGenClearancesNumDelegate == null)) {
                this.onBeginGetMaxGenClearancesNumDelegate = new System.ServiceModel.ClientBase<svcClearances>.BeginOperationDelegate(this.OnBeginGetMaxGenClearancesNum);
            }
            if ((this.onEndGetMaxGenClearancesNumDelegate == null)) {
                this.onEndGetMaxGenClearancesNumDelegate = new System.ServiceModel.ClientBase<svcClearances>.EndOperationDelegate(this.OnEndGetMaxGenClearancesNum);
            }
            if ((this.onGetMaxGenClearancesNumCompletedDelegate == null)) {
                this.onGetMaxGenClearancesNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxGenClearancesNumCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxGenClearancesNumDelegate, null, this.onEndGetMaxGenClearancesNumDelegate, this.onGetMaxGenClearancesNumCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefClearancesService.svcClearances.BeginGetAccId(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAccId(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        decimal RENVAREX.Silverlight.RefClearancesService.svcClearances.EndGetAccId(System.IAsyncResult result) {
            return base.Channel.EndGetAccId(result);
        }
        
        private System.IAsyncResult OnBeginGetAccId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.RefClearancesService.svcClearances)(this)).BeginGetAccId(callback, asyncState);
        }
        
        private object[] OnEndGetAccId(System.IAsyncResult result) {
            decimal retVal = ((RENVAREX.Silverlight.RefClearancesService.svcClearances)(this)).EndGetAccId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAccIdCompleted(object state) {
            if ((this.GetAccIdCompleted != null)) {
                System.ServiceModel.ClientBase<svcClearances>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcClearances>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAccIdCompleted(this, new GetAccIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAccIdAsync() {
            this.GetAccIdAsync(null);
        }
        
        public void GetAccIdAsync(object userState) {
            if ((this.onBeginGetAccIdDelegate == null)) {
                this.onBeginGetAccIdDelegate = new System.ServiceModel.ClientBase<svcClearances>.BeginOperationDelegate(this.OnBeginGetAccId);
            }
            if ((this.onEndGetAccIdDelegate == null)) {
                this.onEndGetAccIdDelegate = new System.ServiceModel.ClientBase<svcClearances>.EndOperationDelegate(this.OnEndGetAccId);
            }
            if ((this.onGetAccIdCompletedDelegate == null)) {
                this.onGetAccIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAccIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetAccIdDelegate, null, this.onEndGetAccIdDelegate, this.onGetAccIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefClearancesService.svcClearances.BeginGetGenClearancesFromClrId(System.Nullable<decimal> vClrId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGenClearancesFromClrId(vClrId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenClearances> RENVAREX.Silverlight.RefClearancesService.svcClearances.EndGetGenClearancesFromClrId(System.IAsyncResult result) {
            return base.Channel.EndGetGenClearancesFromClrId(result);
        }
        
        private System.IAsyncResult OnBeginGetGenClearancesFromClrId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vClrId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.RefClearancesService.svcClearances)(this)).BeginGetGenClearancesFromClrId(vClrId, callback, asyncState);
        }
        
        private object[] OnEndGetGenClearancesFromClrId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenClearances> retVal = ((RENVAREX.Silverlight.RefClearancesService.svcClearances)(this)).EndGetGenClearancesFromClrId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetGenClearancesFromClrIdCompleted(object state) {
            if ((this.GetGenClearancesFromClrIdCompleted != null)) {
                System.ServiceModel.ClientBase<svcClearances>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcClearances>.InvokeAsyncCompletedEventArgs)(state));
                this.GetGenClearancesFromClrIdCompleted(this, new GetGenClearancesFromClrIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetGenClearancesFromClrIdAsync(System.Nullable<decimal> vClrId) {
            this.GetGenClearancesFromClrIdAsync(vClrId, null);
        }
        
        public void GetGenClearancesFromClrIdAsync(System.Nullable<decimal> vClrId, object userState) {
            if ((this.onBeginGetGenClearancesFromClrIdDelegate == null)) {
                this.onBeginGetGenClearancesFromClrIdDelegate = new System.ServiceModel.ClientBase<svcClearances>.BeginOperationDelegate(this.OnBeginGetGenClearancesFromClrId);
            }
            if ((this.onEndGetGenClearancesFromClrIdDelegate == null)) {
                this.onEndGetGenClearancesFromClrIdDelegate = new System.ServiceModel.ClientBase<svcClearances>.EndOperationDelegate(this.OnEndGetGenClearancesFromClrId);
            }
            if ((this.onGetGenClearancesFromClrIdCompletedDelegate == null)) {
                this.onGetGenClearancesFromClrIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetGenClearancesFromClrIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetGenClearancesFromClrIdDelegate, new object[] {
                        vClrId}, this.onEndGetGenClearancesFromClrIdDelegate, this.onGetGenClearancesFromClrIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefClearancesService.svcClearances.BeginGetGenClearancesDFromClrId(System.Nullable<decimal> vClrId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGenClearancesDFromClrId(vClrId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenClearancesD> RENVAREX.Silverlight.RefClearancesService.svcClearances.EndGetGenClearancesDFromClrId(System.IAsyncResult result) {
            return base.Channel.EndGetGenClearancesDFromClrId(result);
        }
        
        private System.IAsyncResult OnBeginGetGenClearancesDFromClrId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vClrId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.RefClearancesService.svcClearances)(this)).BeginGetGenClearancesDFromClrId(vClrId, callback, asyncState);
        }
        
        private object[] OnEndGetGenClearancesDFromClrId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenClearancesD> retVal = ((RENVAREX.Silverlight.RefClearancesService.svcClearances)(this)).EndGetGenClearancesDFromClrId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetGenClearancesDFromClrIdCompleted(object state) {
            if ((this.GetGenClearancesDFromClrIdCompleted != null)) {
                System.ServiceModel.ClientBase<svcClearances>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcClearances>.InvokeAsyncCompletedEventArgs)(state));
                this.GetGenClearancesDFromClrIdCompleted(this, new GetGenClearancesDFromClrIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetGenClearancesDFromClrIdAsync(System.Nullable<decimal> vClrId) {
            this.GetGenClearancesDFromClrIdAsync(vClrId, null);
        }
        
        public void GetGenClearancesDFromClrIdAsync(System.Nullable<decimal> vClrId, object userState) {
            if ((this.onBeginGetGenClearancesDFromClrIdDelegate == null)) {
                this.onBeginGetGenClearancesDFromClrIdDelegate = new System.ServiceModel.ClientBase<svcClearances>.BeginOperationDelegate(this.OnBeginGetGenClearancesDFromClrId);
            }
            if ((this.onEndGetGenClearancesDFromClrIdDelegate == null)) {
                this.onEndGetGenClearancesDFromClrIdDelegate = new System.ServiceModel.ClientBase<svcClearances>.EndOperationDelegate(this.OnEndGetGenClearancesDFromClrId);
            }
            if ((this.onGetGenClearancesDFromClrIdCompletedDelegate == null)) {
                this.onGetGenClearancesDFromClrIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetGenClearancesDFromClrIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetGenClearancesDFromClrIdDelegate, new object[] {
                        vClrId}, this.onEndGetGenClearancesDFromClrIdDelegate, this.onGetGenClearancesDFromClrIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RefClearancesService.svcClearances.BeginGetClearancesPayment_VchrFromClrId(decimal clrId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetClearancesPayment_VchrFromClrId(clrId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClearancesPayment_Vchr> RENVAREX.Silverlight.RefClearancesService.svcClearances.EndGetClearancesPayment_VchrFromClrId(System.IAsyncResult result) {
            return base.Channel.EndGetClearancesPayment_VchrFromClrId(result);
        }
        
        private System.IAsyncResult OnBeginGetClearancesPayment_VchrFromClrId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal clrId = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.RefClearancesService.svcClearances)(this)).BeginGetClearancesPayment_VchrFromClrId(clrId, callback, asyncState);
        }
        
        private object[] OnEndGetClearancesPayment_VchrFromClrId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClearancesPayment_Vchr> retVal = ((RENVAREX.Silverlight.RefClearancesService.svcClearances)(this)).EndGetClearancesPayment_VchrFromClrId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetClearancesPayment_VchrFromClrIdCompleted(object state) {
            if ((this.GetClearancesPayment_VchrFromClrIdCompleted != null)) {
                System.ServiceModel.ClientBase<svcClearances>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcClearances>.InvokeAsyncCompletedEventArgs)(state));
                this.GetClearancesPayment_VchrFromClrIdCompleted(this, new GetClearancesPayment_VchrFromClrIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetClearancesPayment_VchrFromClrIdAsync(decimal clrId) {
            this.GetClearancesPayment_VchrFromClrIdAsync(clrId, null);
        }
        
        public void GetClearancesPayment_VchrFromClrIdAsync(decimal clrId, object userState) {
            if ((this.onBeginGetClearancesPayment_VchrFromClrIdDelegate == null)) {
                this.onBeginGetClearancesPayment_VchrFromClrIdDelegate = new System.ServiceModel.ClientBase<svcClearances>.BeginOperationDelegate(this.OnBeginGetClearancesPayment_VchrFromClrId);
            }
            if ((this.onEndGetClearancesPayment_VchrFromClrIdDelegate == null)) {
                this.onEndGetClearancesPayment_VchrFromClrIdDelegate = new System.ServiceModel.ClientBase<svcClearances>.EndOperationDelegate(this.OnEndGetClearancesPayment_VchrFromClrId);
            }
            if ((this.onGetClearancesPayment_VchrFromClrIdCompletedDelegate == null)) {
                this.onGetClearancesPayment_VchrFromClrIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetClearancesPayment_VchrFromClrIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetClearancesPayment_VchrFromClrIdDelegate, new object[] {
                        clrId}, this.onEndGetClearancesPayment_VchrFromClrIdDelegate, this.onGetClearancesPayment_VchrFromClrIdCompletedDelegate, userState);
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
                System.ServiceModel.ClientBase<svcClearances>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcClearances>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<svcClearances>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<svcClearances>.EndOperationDelegate(this.OnEndOpen);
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
                System.ServiceModel.ClientBase<svcClearances>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<svcClearances>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<svcClearances>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<svcClearances>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override RENVAREX.Silverlight.RefClearancesService.svcClearances CreateChannel() {
            return new svcClearancesClientChannel(this);
        }
        
        private class svcClearancesClientChannel : System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefClearancesService.svcClearances>.ChannelBase<RENVAREX.Silverlight.RefClearancesService.svcClearances>, RENVAREX.Silverlight.RefClearancesService.svcClearances {
            
            public svcClearancesClientChannel(System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefClearancesService.svcClearances> client) : 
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
            
            public System.IAsyncResult BeginSave(RENVAREX.Entities.Reference.GenClearances vGenClearances, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenClearancesD> vObsGenClearancesD, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenClearancesPayment> vObsGenClearancesPayment, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntityInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = vGenClearances;
                _args[1] = vObsGenClearancesD;
                _args[2] = vObsGenClearancesPayment;
                _args[3] = vObsDeletedEntityInfo;
                System.IAsyncResult _result = base.BeginInvoke("Save", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSave(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Save", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMaxGenClearancesNum(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetMaxGenClearancesNum", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetMaxGenClearancesNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetMaxGenClearancesNum", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAccId(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetAccId", _args, callback, asyncState);
                return _result;
            }
            
            public decimal EndGetAccId(System.IAsyncResult result) {
                object[] _args = new object[0];
                decimal _result = ((decimal)(base.EndInvoke("GetAccId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetGenClearancesFromClrId(System.Nullable<decimal> vClrId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vClrId;
                System.IAsyncResult _result = base.BeginInvoke("GetGenClearancesFromClrId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenClearances> EndGetGenClearancesFromClrId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenClearances> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenClearances>)(base.EndInvoke("GetGenClearancesFromClrId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetGenClearancesDFromClrId(System.Nullable<decimal> vClrId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vClrId;
                System.IAsyncResult _result = base.BeginInvoke("GetGenClearancesDFromClrId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenClearancesD> EndGetGenClearancesDFromClrId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenClearancesD> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenClearancesD>)(base.EndInvoke("GetGenClearancesDFromClrId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetClearancesPayment_VchrFromClrId(decimal clrId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = clrId;
                System.IAsyncResult _result = base.BeginInvoke("GetClearancesPayment_VchrFromClrId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClearancesPayment_Vchr> EndGetClearancesPayment_VchrFromClrId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClearancesPayment_Vchr> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ClearancesPayment_Vchr>)(base.EndInvoke("GetClearancesPayment_VchrFromClrId", _args, result)));
                return _result;
            }
        }
    }
}

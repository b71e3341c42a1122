namespace RENVAREX.Silverlight.RepSettingService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://RENVAREX.Services/SettingServices", ConfigurationName="RepSettingService.svcReportsSetting")]
    public interface svcReportsSetting {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://RENVAREX.Services/SettingServices/svcReportsSetting/FillCombo" +
            "es", ReplyAction="http://RENVAREX.Services/SettingServices/svcReportsSetting/FillComboesResponse")]
        System.IAsyncResult BeginFillComboes(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndFillComboes(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://RENVAREX.Services/SettingServices/svcReportsSetting/GetRepColumns" +
            "", ReplyAction="http://RENVAREX.Services/SettingServices/svcReportsSetting/GetRepColumnsResponse")]
        System.IAsyncResult BeginGetRepColumns(string RepName, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndGetRepColumns(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://RENVAREX.Services/SettingServices/svcReportsSetting/GetReportFrom" +
            "RepSetId", ReplyAction="http://RENVAREX.Services/SettingServices/svcReportsSetting/GetReportFromRepSetIdRes" +
            "ponse")]
        System.IAsyncResult BeginGetReportFromRepSetId(System.Nullable<decimal> vRepSetId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.RepReportsSettingM> EndGetReportFromRepSetId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://RENVAREX.Services/SettingServices/svcReportsSetting/GetReportDFromR" +
            "epSetId", ReplyAction="http://RENVAREX.Services/SettingServices/svcReportsSetting/GetReportDFromRepSetIdRes" +
            "ponse")]
        System.IAsyncResult BeginGetReportDFromRepSetId(System.Nullable<decimal> vRepSetId, string vHeaderFooter, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.RepReportsSettingD> EndGetReportDFromRepSetId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://RENVAREX.Services/SettingServices/svcReportsSetting/Save", ReplyAction="http://RENVAREX.Services/SettingServices/svcReportsSetting/SaveResponse")]
        System.IAsyncResult BeginSave(RENVAREX.Entities.Setting.RepReportsSettingM vRepReportsSettingMRecord, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.RepReportsSettingD> vRepReportsSettingDRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSave(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://RENVAREX.Services/SettingServices/svcReportsSetting/SaveImageUpload", ReplyAction="http://RENVAREX.Services/SettingServices/svcReportsSetting/SaveImageUploadResponse")]
        System.IAsyncResult BeginSaveImageUpload(string vFileName, RENVAREX.Entities.Setting.RepReportsImages vRepReportsImages, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveImageUpload(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://RENVAREX.Services/SettingServices/svcReportsSetting/SaveLine", ReplyAction="http://RENVAREX.Services/SettingServices/svcReportsSetting/SaveLineResponse")]
        System.IAsyncResult BeginSaveLine(RENVAREX.Entities.Setting.RepReportsImages vRepReportsImages, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSaveLine(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://RENVAREX.Services/SettingServices/svcReportsSetting/GetAllLines", ReplyAction="http://RENVAREX.Services/SettingServices/svcReportsSetting/GetAllLinesResponse")]
        System.IAsyncResult BeginGetAllLines(System.Nullable<decimal> vRepSetId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.RepReportsImages> EndGetAllLines(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://RENVAREX.Services/SettingServices/svcReportsSetting/GetImageUploa" +
            "d", ReplyAction="http://RENVAREX.Services/SettingServices/svcReportsSetting/GetImageUploadResponse")]
        System.IAsyncResult BeginGetImageUpload(System.Nullable<decimal> vRepImgId, System.AsyncCallback callback, object asyncState);
        
        RENVAREX.Entities.Setting.RepReportsImages EndGetImageUpload(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://RENVAREX.Services/SettingServices/svcReportsSetting/GetAllImageUp" +
            "load", ReplyAction="http://RENVAREX.Services/SettingServices/svcReportsSetting/GetAllImageUploadResponse")]
        System.IAsyncResult BeginGetAllImageUpload(System.Nullable<decimal> vRepSetId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.RepReportsImages> EndGetAllImageUpload(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://RENVAREX.Services/SettingServices/svcReportsSetting/DeleteImage" +
            "Upload", ReplyAction="http://RENVAREX.Services/SettingServices/svcReportsSetting/DeleteImageUploadRespon" +
            "se")]
        System.IAsyncResult BeginDeleteImageUpload(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDeleteImageUpload(System.IAsyncResult result);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface svcReportsSettingChannel : RENVAREX.Silverlight.RepSettingService.svcReportsSetting, System.ServiceModel.IClientChannel {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class FillComboesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
            private object[] results;
        
            internal FillComboesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                    base(exception, cancelled, userState) {
                this.results = results;
            }
		
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo>)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetRepColumnsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetRepColumnsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
		
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo>)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetReportFromRepSetIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetReportFromRepSetIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
		
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.RepReportsSettingM> Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.RepReportsSettingM>)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetReportDFromRepSetIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetReportDFromRepSetIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
		
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.RepReportsSettingD> Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.RepReportsSettingD>)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
            private object[] results;
        
            internal SaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                    base(exception, cancelled, userState) {
                this.results = results;
            }
		
        public System.Nullable<decimal> Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((System.Nullable<decimal>)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SaveImageUploadCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
            private object[] results;
        
            internal SaveImageUploadCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                    base(exception, cancelled, userState) {
                this.results = results;
            }
		
        public System.Nullable<decimal> Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((System.Nullable<decimal>)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SaveLineCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
            private object[] results;
        
            internal SaveLineCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                    base(exception, cancelled, userState) {
                this.results = results;
            }
		
        public System.Nullable<decimal> Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((System.Nullable<decimal>)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetAllLinesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetAllLinesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
		
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.RepReportsImages> Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.RepReportsImages>)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetImageUploadCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetImageUploadCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
		
        public RENVAREX.Entities.Setting.RepReportsImages Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((RENVAREX.Entities.Setting.RepReportsImages)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetAllImageUploadCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetAllImageUploadCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
		
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.RepReportsImages> Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.RepReportsImages>)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class DeleteImageUploadCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
            private object[] results;
        
            internal DeleteImageUploadCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                    base(exception, cancelled, userState) {
                this.results = results;
            }
		
        public System.Nullable<decimal> Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((System.Nullable<decimal>)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcReportsSettingClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.RepSettingService.svcReportsSetting>, RENVAREX.Silverlight.RepSettingService.svcReportsSetting {
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RepSettingService.svcReportsSetting>.BeginOperationDelegate onBeginFillComboesDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RepSettingService.svcReportsSetting>.EndOperationDelegate onEndFillComboesDelegate;
        
        private System.Threading.SendOrPostCallback onFillComboesCompletedDelegate;

        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RepSettingService.svcReportsSetting>.BeginOperationDelegate onBeginGetRepColumnsDelegate;

        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RepSettingService.svcReportsSetting>.EndOperationDelegate onEndGetRepColumnsDelegate;

        private System.Threading.SendOrPostCallback onGetRepColumnsCompletedDelegate;

        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RepSettingService.svcReportsSetting>.BeginOperationDelegate onBeginGetReportFromRepSetIdDelegate;

        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RepSettingService.svcReportsSetting>.EndOperationDelegate onEndGetReportFromRepSetIdDelegate;

        private System.Threading.SendOrPostCallback onGetReportFromRepSetIdCompletedDelegate;

        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RepSettingService.svcReportsSetting>.BeginOperationDelegate onBeginGetReportDFromRepSetIdDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RepSettingService.svcReportsSetting>.EndOperationDelegate onEndGetReportDFromRepSetIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetReportDFromRepSetIdCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RepSettingService.svcReportsSetting>.BeginOperationDelegate onBeginSaveDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RepSettingService.svcReportsSetting>.EndOperationDelegate onEndSaveDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RepSettingService.svcReportsSetting>.BeginOperationDelegate onBeginSaveImageUploadDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RepSettingService.svcReportsSetting>.EndOperationDelegate onEndSaveImageUploadDelegate;
        
        private System.Threading.SendOrPostCallback onSaveImageUploadCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RepSettingService.svcReportsSetting>.BeginOperationDelegate onBeginSaveLineDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RepSettingService.svcReportsSetting>.EndOperationDelegate onEndSaveLineDelegate;
        
        private System.Threading.SendOrPostCallback onSaveLineCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RepSettingService.svcReportsSetting>.BeginOperationDelegate onBeginGetAllLinesDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RepSettingService.svcReportsSetting>.EndOperationDelegate onEndGetAllLinesDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllLinesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RepSettingService.svcReportsSetting>.BeginOperationDelegate onBeginGetImageUploadDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RepSettingService.svcReportsSetting>.EndOperationDelegate onEndGetImageUploadDelegate;
        
        private System.Threading.SendOrPostCallback onGetImageUploadCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RepSettingService.svcReportsSetting>.BeginOperationDelegate onBeginGetAllImageUploadDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RepSettingService.svcReportsSetting>.EndOperationDelegate onEndGetAllImageUploadDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllImageUploadCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RepSettingService.svcReportsSetting>.BeginOperationDelegate onBeginDeleteImageUploadDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RepSettingService.svcReportsSetting>.EndOperationDelegate onEndDeleteImageUploadDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteImageUploadCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RepSettingService.svcReportsSetting>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RepSettingService.svcReportsSetting>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RepSettingService.svcReportsSetting>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.RepSettingService.svcReportsSetting>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcReportsSettingClient() {
        }
        
        public svcReportsSettingClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcReportsSettingClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcReportsSettingClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcReportsSettingClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpCookieCon" +
                            "tainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<RENVAREX.Silverlight.RepSettingService.FillComboesCompletedEventArgs> FillComboesCompleted;

        public event System.EventHandler<RENVAREX.Silverlight.RepSettingService.GetRepColumnsCompletedEventArgs> GetRepColumnsCompleted;

        public event System.EventHandler<RENVAREX.Silverlight.RepSettingService.GetReportFromRepSetIdCompletedEventArgs> GetReportFromRepSetIdCompleted;

        public event System.EventHandler<RENVAREX.Silverlight.RepSettingService.GetReportDFromRepSetIdCompletedEventArgs> GetReportDFromRepSetIdCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.RepSettingService.SaveCompletedEventArgs> SaveCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.RepSettingService.SaveImageUploadCompletedEventArgs> SaveImageUploadCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.RepSettingService.SaveLineCompletedEventArgs> SaveLineCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.RepSettingService.GetAllLinesCompletedEventArgs> GetAllLinesCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.RepSettingService.GetImageUploadCompletedEventArgs> GetImageUploadCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.RepSettingService.GetAllImageUploadCompletedEventArgs> GetAllImageUploadCompleted;
        
        public event System.EventHandler<RENVAREX.Silverlight.RepSettingService.DeleteImageUploadCompletedEventArgs> DeleteImageUploadCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RepSettingService.svcReportsSetting.BeginFillComboes(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFillComboes(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> RENVAREX.Silverlight.RepSettingService.svcReportsSetting.EndFillComboes(System.IAsyncResult result) {
            return base.Channel.EndFillComboes(result);
        }
        
        private System.IAsyncResult OnBeginFillComboes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.RepSettingService.svcReportsSetting)(this)).BeginFillComboes(callback, asyncState);
        }
        
        private object[] OnEndFillComboes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((RENVAREX.Silverlight.RepSettingService.svcReportsSetting)(this)).EndFillComboes(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFillComboesCompleted(object state) {
            if ((this.FillComboesCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.RepSettingService.svcReportsSetting>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.RepSettingService.svcReportsSetting>.InvokeAsyncCompletedEventArgs)(state));
                this.FillComboesCompleted(this, new RENVAREX.Silverlight.RepSettingService.FillComboesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FillComboesAsync() {
            this.FillComboesAsync(null);
        }
        
        public void FillComboesAsync(object userState) {
            if ((this.onBeginFillComboesDelegate == null)) {
                this.onBeginFillComboesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RepSettingService.svcReportsSetting>.BeginOperationDelegate(this.OnBeginFillComboes);
            }
            if ((this.onEndFillComboesDelegate == null)) {
                this.onEndFillComboesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RepSettingService.svcReportsSetting>.EndOperationDelegate(this.OnEndFillComboes);
            }
            if ((this.onFillComboesCompletedDelegate == null)) {
                this.onFillComboesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFillComboesCompleted);
            }
            base.InvokeAsync(this.onBeginFillComboesDelegate, null, this.onEndFillComboesDelegate, this.onFillComboesCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RepSettingService.svcReportsSetting.BeginGetRepColumns(string RepName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRepColumns(RepName, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> RENVAREX.Silverlight.RepSettingService.svcReportsSetting.EndGetRepColumns(System.IAsyncResult result) {
            return base.Channel.EndGetRepColumns(result);
        }

        private System.IAsyncResult OnBeginGetRepColumns(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string RepName = ((string)(inValues[0]));
            return ((RENVAREX.Silverlight.RepSettingService.svcReportsSetting)(this)).BeginGetRepColumns(RepName, callback, asyncState);
        }

        private object[] OnEndGetRepColumns(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> retVal = ((RENVAREX.Silverlight.RepSettingService.svcReportsSetting)(this)).EndGetRepColumns(result);
            return new object[] {retVal};
        }

        private void OnGetRepColumnsCompleted(object state) {
            if ((this.GetRepColumnsCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.RepSettingService.svcReportsSetting>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.RepSettingService.svcReportsSetting>.InvokeAsyncCompletedEventArgs)(state));
                this.GetRepColumnsCompleted(this, new RENVAREX.Silverlight.RepSettingService.GetRepColumnsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetRepColumnsAsync(string RepName) {
            this.GetRepColumnsAsync(RepName, null);
        }

        public void GetRepColumnsAsync(string RepName, object userState) {
            if ((this.onBeginGetRepColumnsDelegate == null)) {
                this.onBeginGetRepColumnsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RepSettingService.svcReportsSetting>.BeginOperationDelegate(this.OnBeginGetRepColumns);
            }
            if ((this.onEndGetRepColumnsDelegate == null)) {
                this.onEndGetRepColumnsDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RepSettingService.svcReportsSetting>.EndOperationDelegate(this.OnEndGetRepColumns);
            }
            if ((this.onGetRepColumnsCompletedDelegate == null)) {
                this.onGetRepColumnsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRepColumnsCompleted);
            }
            base.InvokeAsync(this.onBeginGetRepColumnsDelegate, new object[] {
                        RepName}, this.onEndGetRepColumnsDelegate, this.onGetRepColumnsCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RepSettingService.svcReportsSetting.BeginGetReportFromRepSetId(
                System.Nullable<decimal> vRepSetId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetReportFromRepSetId(vRepSetId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.RepReportsSettingM> RENVAREX.Silverlight.RepSettingService.svcReportsSetting.EndGetReportFromRepSetId(
                System.IAsyncResult result) {
            return base.Channel.EndGetReportFromRepSetId(result);
        }

        private System.IAsyncResult OnBeginGetReportFromRepSetId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vRepSetId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.RepSettingService.svcReportsSetting)(this)).BeginGetReportFromRepSetId(vRepSetId, callback, asyncState);
        }

        private object[] OnEndGetReportFromRepSetId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.RepReportsSettingM> retVal = ((RENVAREX.Silverlight.RepSettingService.svcReportsSetting)(this)).EndGetReportFromRepSetId(result);
            return new object[] {retVal};
        }

        private void OnGetReportFromRepSetIdCompleted(object state) {
            if ((this.GetReportFromRepSetIdCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.RepSettingService.svcReportsSetting>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.RepSettingService.svcReportsSetting>.InvokeAsyncCompletedEventArgs)(state));
                this.GetReportFromRepSetIdCompleted(this, new RENVAREX.Silverlight.RepSettingService.GetReportFromRepSetIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetReportFromRepSetIdAsync(System.Nullable<decimal> vRepSetId) {
            this.GetReportFromRepSetIdAsync(vRepSetId, null);
        }

        public void GetReportFromRepSetIdAsync(System.Nullable<decimal> vRepSetId, object userState) {
            if ((this.onBeginGetReportFromRepSetIdDelegate == null)) {
                this.onBeginGetReportFromRepSetIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RepSettingService.svcReportsSetting>.BeginOperationDelegate(this.OnBeginGetReportFromRepSetId);
            }
            if ((this.onEndGetReportFromRepSetIdDelegate == null)) {
                this.onEndGetReportFromRepSetIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RepSettingService.svcReportsSetting>.EndOperationDelegate(this.OnEndGetReportFromRepSetId);
            }
            if ((this.onGetReportFromRepSetIdCompletedDelegate == null)) {
                this.onGetReportFromRepSetIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetReportFromRepSetIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetReportFromRepSetIdDelegate, new object[] {
                        vRepSetId}, this.onEndGetReportFromRepSetIdDelegate, this.onGetReportFromRepSetIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RepSettingService.svcReportsSetting.BeginGetReportDFromRepSetId(System.Nullable<decimal> vRepSetId, string vHeaderFooter, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetReportDFromRepSetId(vRepSetId, vHeaderFooter, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.RepReportsSettingD> RENVAREX.Silverlight.RepSettingService.svcReportsSetting.EndGetReportDFromRepSetId(System.IAsyncResult result) {
            return base.Channel.EndGetReportDFromRepSetId(result);
        }
        
        private System.IAsyncResult OnBeginGetReportDFromRepSetId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vRepSetId = ((System.Nullable<decimal>)(inValues[0]));
            string vHeaderFooter = ((string)(inValues[1]));
            return ((RENVAREX.Silverlight.RepSettingService.svcReportsSetting)(this)).BeginGetReportDFromRepSetId(vRepSetId, vHeaderFooter, callback, asyncState);
        }
        
        private object[] OnEndGetReportDFromRepSetId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.RepReportsSettingD> retVal = ((RENVAREX.Silverlight.RepSettingService.svcReportsSetting)(this)).EndGetReportDFromRepSetId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetReportDFromRepSetIdCompleted(object state) {
            if ((this.GetReportDFromRepSetIdCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.RepSettingService.svcReportsSetting>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.RepSettingService.svcReportsSetting>.InvokeAsyncCompletedEventArgs)(state));
                this.GetReportDFromRepSetIdCompleted(this, new RENVAREX.Silverlight.RepSettingService.GetReportDFromRepSetIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetReportDFromRepSetIdAsync(System.Nullable<decimal> vRepSetId, string vHeaderFooter) {
            this.GetReportDFromRepSetIdAsync(vRepSetId, vHeaderFooter, null);
        }
        
        public void GetReportDFromRepSetIdAsync(System.Nullable<decimal> vRepSetId, string vHeaderFooter, object userState) {
            if ((this.onBeginGetReportDFromRepSetIdDelegate == null)) {
                this.onBeginGetReportDFromRepSetIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RepSettingService.svcReportsSetting>.BeginOperationDelegate(this.OnBeginGetReportDFromRepSetId);
            }
            if ((this.onEndGetReportDFromRepSetIdDelegate == null)) {
                this.onEndGetReportDFromRepSetIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RepSettingService.svcReportsSetting>.EndOperationDelegate(this.OnEndGetReportDFromRepSetId);
            }
            if ((this.onGetReportDFromRepSetIdCompletedDelegate == null)) {
                this.onGetReportDFromRepSetIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetReportDFromRepSetIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetReportDFromRepSetIdDelegate, new object[] {
                        vRepSetId,
                        vHeaderFooter}, this.onEndGetReportDFromRepSetIdDelegate, this.onGetReportDFromRepSetIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RepSettingService.svcReportsSetting.BeginSave(RENVAREX.Entities.Setting.RepReportsSettingM vRepReportsSettingMRecord, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.RepReportsSettingD> vRepReportsSettingDRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(vRepReportsSettingMRecord, vRepReportsSettingDRecords, vDeletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.RepSettingService.svcReportsSetting.EndSave(System.IAsyncResult result) {
            return base.Channel.EndSave(result);
        }
        
        private System.IAsyncResult OnBeginSave(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.Setting.RepReportsSettingM vRepReportsSettingMRecord = ((RENVAREX.Entities.Setting.RepReportsSettingM)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.RepReportsSettingD> vRepReportsSettingDRecords = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.RepReportsSettingD>)(inValues[1]));
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[2]));
            return ((RENVAREX.Silverlight.RepSettingService.svcReportsSetting)(this)).BeginSave(vRepReportsSettingMRecord, vRepReportsSettingDRecords, vDeletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndSave(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.RepSettingService.svcReportsSetting)(this)).EndSave(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCompleted(object state) {
            if ((this.SaveCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.RepSettingService.svcReportsSetting>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.RepSettingService.svcReportsSetting>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveCompleted(this, new RENVAREX.Silverlight.RepSettingService.SaveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveAsync(RENVAREX.Entities.Setting.RepReportsSettingM vRepReportsSettingMRecord, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.RepReportsSettingD> vRepReportsSettingDRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo) {
            this.SaveAsync(vRepReportsSettingMRecord, vRepReportsSettingDRecords, vDeletedEntitiesInfo, null);
        }
        
        public void SaveAsync(RENVAREX.Entities.Setting.RepReportsSettingM vRepReportsSettingMRecord, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.RepReportsSettingD> vRepReportsSettingDRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, object userState) {
            if ((this.onBeginSaveDelegate == null)) {
                this.onBeginSaveDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RepSettingService.svcReportsSetting>.BeginOperationDelegate(this.OnBeginSave);
            }
            if ((this.onEndSaveDelegate == null)) {
                this.onEndSaveDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RepSettingService.svcReportsSetting>.EndOperationDelegate(this.OnEndSave);
            }
            if ((this.onSaveCompletedDelegate == null)) {
                this.onSaveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDelegate, new object[] {
                        vRepReportsSettingMRecord,
                        vRepReportsSettingDRecords,
                        vDeletedEntitiesInfo}, this.onEndSaveDelegate, this.onSaveCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RepSettingService.svcReportsSetting.BeginSaveImageUpload(string vFileName, RENVAREX.Entities.Setting.RepReportsImages vRepReportsImages, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveImageUpload(vFileName, vRepReportsImages, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.RepSettingService.svcReportsSetting.EndSaveImageUpload(System.IAsyncResult result) {
            return base.Channel.EndSaveImageUpload(result);
        }
        
        private System.IAsyncResult OnBeginSaveImageUpload(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vFileName = ((string)(inValues[0]));
            RENVAREX.Entities.Setting.RepReportsImages vRepReportsImages = ((RENVAREX.Entities.Setting.RepReportsImages)(inValues[1]));
            return ((RENVAREX.Silverlight.RepSettingService.svcReportsSetting)(this)).BeginSaveImageUpload(vFileName, vRepReportsImages, callback, asyncState);
        }
        
        private object[] OnEndSaveImageUpload(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.RepSettingService.svcReportsSetting)(this)).EndSaveImageUpload(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveImageUploadCompleted(object state) {
            if ((this.SaveImageUploadCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.RepSettingService.svcReportsSetting>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.RepSettingService.svcReportsSetting>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveImageUploadCompleted(this, new RENVAREX.Silverlight.RepSettingService.SaveImageUploadCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveImageUploadAsync(string vFileName, RENVAREX.Entities.Setting.RepReportsImages vRepReportsImages) {
            this.SaveImageUploadAsync(vFileName, vRepReportsImages, null);
        }
        
        public void SaveImageUploadAsync(string vFileName, RENVAREX.Entities.Setting.RepReportsImages vRepReportsImages, object userState) {
            if ((this.onBeginSaveImageUploadDelegate == null)) {
                this.onBeginSaveImageUploadDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RepSettingService.svcReportsSetting>.BeginOperationDelegate(this.OnBeginSaveImageUpload);
            }
            if ((this.onEndSaveImageUploadDelegate == null)) {
                this.onEndSaveImageUploadDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RepSettingService.svcReportsSetting>.EndOperationDelegate(this.OnEndSaveImageUpload);
            }
            if ((this.onSaveImageUploadCompletedDelegate == null)) {
                this.onSaveImageUploadCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveImageUploadCompleted);
            }
            base.InvokeAsync(this.onBeginSaveImageUploadDelegate, new object[] {
                        vFileName,
                        vRepReportsImages}, this.onEndSaveImageUploadDelegate, this.onSaveImageUploadCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RepSettingService.svcReportsSetting.BeginSaveLine(RENVAREX.Entities.Setting.RepReportsImages vRepReportsImages, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveLine(vRepReportsImages, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.RepSettingService.svcReportsSetting.EndSaveLine(System.IAsyncResult result) {
            return base.Channel.EndSaveLine(result);
        }
        
        private System.IAsyncResult OnBeginSaveLine(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.Setting.RepReportsImages vRepReportsImages = ((RENVAREX.Entities.Setting.RepReportsImages)(inValues[0]));
            return ((RENVAREX.Silverlight.RepSettingService.svcReportsSetting)(this)).BeginSaveLine(vRepReportsImages, callback, asyncState);
        }
        
        private object[] OnEndSaveLine(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.RepSettingService.svcReportsSetting)(this)).EndSaveLine(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveLineCompleted(object state) {
            if ((this.SaveLineCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.RepSettingService.svcReportsSetting>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.RepSettingService.svcReportsSetting>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveLineCompleted(this, new RENVAREX.Silverlight.RepSettingService.SaveLineCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveLineAsync(RENVAREX.Entities.Setting.RepReportsImages vRepReportsImages) {
            this.SaveLineAsync(vRepReportsImages, null);
        }
        
        public void SaveLineAsync(RENVAREX.Entities.Setting.RepReportsImages vRepReportsImages, object userState) {
            if ((this.onBeginSaveLineDelegate == null)) {
                this.onBeginSaveLineDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RepSettingService.svcReportsSetting>.BeginOperationDelegate(this.OnBeginSaveLine);
            }
            if ((this.onEndSaveLineDelegate == null)) {
                this.onEndSaveLineDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RepSettingService.svcReportsSetting>.EndOperationDelegate(this.OnEndSaveLine);
            }
            if ((this.onSaveLineCompletedDelegate == null)) {
                this.onSaveLineCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveLineCompleted);
            }
            base.InvokeAsync(this.onBeginSaveLineDelegate, new object[] {
                        vRepReportsImages}, this.onEndSaveLineDelegate, this.onSaveLineCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RepSettingService.svcReportsSetting.BeginGetAllLines(System.Nullable<decimal> vRepSetId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllLines(vRepSetId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.RepReportsImages> RENVAREX.Silverlight.RepSettingService.svcReportsSetting.EndGetAllLines(System.IAsyncResult result) {
            return base.Channel.EndGetAllLines(result);
        }
        
        private System.IAsyncResult OnBeginGetAllLines(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vRepSetId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.RepSettingService.svcReportsSetting)(this)).BeginGetAllLines(vRepSetId, callback, asyncState);
        }
        
        private object[] OnEndGetAllLines(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.RepReportsImages> retVal = ((RENVAREX.Silverlight.RepSettingService.svcReportsSetting)(this)).EndGetAllLines(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAllLinesCompleted(object state) {
            if ((this.GetAllLinesCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.RepSettingService.svcReportsSetting>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.RepSettingService.svcReportsSetting>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAllLinesCompleted(this, new RENVAREX.Silverlight.RepSettingService.GetAllLinesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAllLinesAsync(System.Nullable<decimal> vRepSetId) {
            this.GetAllLinesAsync(vRepSetId, null);
        }
        
        public void GetAllLinesAsync(System.Nullable<decimal> vRepSetId, object userState) {
            if ((this.onBeginGetAllLinesDelegate == null)) {
                this.onBeginGetAllLinesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RepSettingService.svcReportsSetting>.BeginOperationDelegate(this.OnBeginGetAllLines);
            }
            if ((this.onEndGetAllLinesDelegate == null)) {
                this.onEndGetAllLinesDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RepSettingService.svcReportsSetting>.EndOperationDelegate(this.OnEndGetAllLines);
            }
            if ((this.onGetAllLinesCompletedDelegate == null)) {
                this.onGetAllLinesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllLinesCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllLinesDelegate, new object[] {
                        vRepSetId}, this.onEndGetAllLinesDelegate, this.onGetAllLinesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RepSettingService.svcReportsSetting.BeginGetImageUpload(System.Nullable<decimal> vRepImgId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetImageUpload(vRepImgId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Entities.Setting.RepReportsImages RENVAREX.Silverlight.RepSettingService.svcReportsSetting.EndGetImageUpload(System.IAsyncResult result) {
            return base.Channel.EndGetImageUpload(result);
        }
        
        private System.IAsyncResult OnBeginGetImageUpload(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vRepImgId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.RepSettingService.svcReportsSetting)(this)).BeginGetImageUpload(vRepImgId, callback, asyncState);
        }
        
        private object[] OnEndGetImageUpload(System.IAsyncResult result) {
            RENVAREX.Entities.Setting.RepReportsImages retVal = ((RENVAREX.Silverlight.RepSettingService.svcReportsSetting)(this)).EndGetImageUpload(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetImageUploadCompleted(object state) {
            if ((this.GetImageUploadCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.RepSettingService.svcReportsSetting>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.RepSettingService.svcReportsSetting>.InvokeAsyncCompletedEventArgs)(state));
                this.GetImageUploadCompleted(this, new RENVAREX.Silverlight.RepSettingService.GetImageUploadCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetImageUploadAsync(System.Nullable<decimal> vRepImgId) {
            this.GetImageUploadAsync(vRepImgId, null);
        }
        
        public void GetImageUploadAsync(System.Nullable<decimal> vRepImgId, object userState) {
            if ((this.onBeginGetImageUploadDelegate == null)) {
                this.onBeginGetImageUploadDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RepSettingService.svcReportsSetting>.BeginOperationDelegate(this.OnBeginGetImageUpload);
            }
            if ((this.onEndGetImageUploadDelegate == null)) {
                this.onEndGetImageUploadDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RepSettingService.svcReportsSetting>.EndOperationDelegate(this.OnEndGetImageUpload);
            }
            if ((this.onGetImageUploadCompletedDelegate == null)) {
                this.onGetImageUploadCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetImageUploadCompleted);
            }
            base.InvokeAsync(this.onBeginGetImageUploadDelegate, new object[] {
                        vRepImgId}, this.onEndGetImageUploadDelegate, this.onGetImageUploadCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RepSettingService.svcReportsSetting.BeginGetAllImageUpload(System.Nullable<decimal> vRepSetId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllImageUpload(vRepSetId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.RepReportsImages> RENVAREX.Silverlight.RepSettingService.svcReportsSetting.EndGetAllImageUpload(System.IAsyncResult result) {
            return base.Channel.EndGetAllImageUpload(result);
        }
        
        private System.IAsyncResult OnBeginGetAllImageUpload(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vRepSetId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.RepSettingService.svcReportsSetting)(this)).BeginGetAllImageUpload(vRepSetId, callback, asyncState);
        }
        
        private object[] OnEndGetAllImageUpload(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.RepReportsImages> retVal = ((RENVAREX.Silverlight.RepSettingService.svcReportsSetting)(this)).EndGetAllImageUpload(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAllImageUploadCompleted(object state) {
            if ((this.GetAllImageUploadCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.RepSettingService.svcReportsSetting>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.RepSettingService.svcReportsSetting>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAllImageUploadCompleted(this, new RENVAREX.Silverlight.RepSettingService.GetAllImageUploadCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAllImageUploadAsync(System.Nullable<decimal> vRepSetId) {
            this.GetAllImageUploadAsync(vRepSetId, null);
        }
        
        public void GetAllImageUploadAsync(System.Nullable<decimal> vRepSetId, object userState) {
            if ((this.onBeginGetAllImageUploadDelegate == null)) {
                this.onBeginGetAllImageUploadDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RepSettingService.svcReportsSetting>.BeginOperationDelegate(this.OnBeginGetAllImageUpload);
            }
            if ((this.onEndGetAllImageUploadDelegate == null)) {
                this.onEndGetAllImageUploadDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RepSettingService.svcReportsSetting>.EndOperationDelegate(this.OnEndGetAllImageUpload);
            }
            if ((this.onGetAllImageUploadCompletedDelegate == null)) {
                this.onGetAllImageUploadCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllImageUploadCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllImageUploadDelegate, new object[] {
                        vRepSetId}, this.onEndGetAllImageUploadDelegate, this.onGetAllImageUploadCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.RepSettingService.svcReportsSetting.BeginDeleteImageUpload(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteImageUpload(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.RepSettingService.svcReportsSetting.EndDeleteImageUpload(System.IAsyncResult result) {
            return base.Channel.EndDeleteImageUpload(result);
        }
        
        private System.IAsyncResult OnBeginDeleteImageUpload(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((RENVAREX.Silverlight.RepSettingService.svcReportsSetting)(this)).BeginDeleteImageUpload(vDeletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndDeleteImageUpload(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.RepSettingService.svcReportsSetting)(this)).EndDeleteImageUpload(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteImageUploadCompleted(object state) {
            if ((this.DeleteImageUploadCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.RepSettingService.svcReportsSetting>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.RepSettingService.svcReportsSetting>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteImageUploadCompleted(this, new RENVAREX.Silverlight.RepSettingService.DeleteImageUploadCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteImageUploadAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo) {
            this.DeleteImageUploadAsync(vDeletedEntitiesInfo, null);
        }
        
        public void DeleteImageUploadAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteImageUploadDelegate == null)) {
                this.onBeginDeleteImageUploadDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RepSettingService.svcReportsSetting>.BeginOperationDelegate(this.OnBeginDeleteImageUpload);
            }
            if ((this.onEndDeleteImageUploadDelegate == null)) {
                this.onEndDeleteImageUploadDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RepSettingService.svcReportsSetting>.EndOperationDelegate(this.OnEndDeleteImageUpload);
            }
            if ((this.onDeleteImageUploadCompletedDelegate == null)) {
                this.onDeleteImageUploadCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteImageUploadCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteImageUploadDelegate, new object[] {
                        vDeletedEntitiesInfo}, this.onEndDeleteImageUploadDelegate, this.onDeleteImageUploadCompletedDelegate, userState);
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
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.RepSettingService.svcReportsSetting>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.RepSettingService.svcReportsSetting>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RepSettingService.svcReportsSetting>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RepSettingService.svcReportsSetting>.EndOperationDelegate(this.OnEndOpen);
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
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.RepSettingService.svcReportsSetting>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.RepSettingService.svcReportsSetting>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RepSettingService.svcReportsSetting>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.RepSettingService.svcReportsSetting>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }

        protected override RENVAREX.Silverlight.RepSettingService.svcReportsSetting CreateChannel() {
            return new svcReportsSettingClientChannel(this);
        }

        private class svcReportsSettingClientChannel : ChannelBase<RENVAREX.Silverlight.RepSettingService.svcReportsSetting>, RENVAREX.Silverlight.RepSettingService.svcReportsSetting {
            
            public svcReportsSettingClientChannel(System.ServiceModel.ClientBase<RENVAREX.Silverlight.RepSettingService.svcReportsSetting> client) : 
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

            public System.IAsyncResult BeginGetRepColumns(string RepName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = RepName;
                System.IAsyncResult _result = base.BeginInvoke("GetRepColumns", _args, callback, asyncState);
                return _result;
            }

            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> EndGetRepColumns(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.OtherEntities.ListOfCombo>)(base.EndInvoke("GetRepColumns", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginGetReportFromRepSetId(System.Nullable<decimal> vRepSetId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vRepSetId;
                System.IAsyncResult _result = base.BeginInvoke("GetReportFromRepSetId", _args, callback, asyncState);
                return _result;
            }

            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.RepReportsSettingM> EndGetReportFromRepSetId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.RepReportsSettingM> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.RepReportsSettingM>)(base.EndInvoke("GetReportFromRepSetId", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginGetReportDFromRepSetId(System.Nullable<decimal> vRepSetId, string vHeaderFooter, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vRepSetId;
                _args[1] = vHeaderFooter;
                System.IAsyncResult _result = base.BeginInvoke("GetReportDFromRepSetId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.RepReportsSettingD> EndGetReportDFromRepSetId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.RepReportsSettingD> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.RepReportsSettingD>)(base.EndInvoke("GetReportDFromRepSetId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSave(RENVAREX.Entities.Setting.RepReportsSettingM vRepReportsSettingMRecord, System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.RepReportsSettingD> vRepReportsSettingDRecords, System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = vRepReportsSettingMRecord;
                _args[1] = vRepReportsSettingDRecords;
                _args[2] = vDeletedEntitiesInfo;
                System.IAsyncResult _result = base.BeginInvoke("Save", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSave(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Save", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveImageUpload(string vFileName, RENVAREX.Entities.Setting.RepReportsImages vRepReportsImages, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vFileName;
                _args[1] = vRepReportsImages;
                System.IAsyncResult _result = base.BeginInvoke("SaveImageUpload", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSaveImageUpload(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveImageUpload", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveLine(RENVAREX.Entities.Setting.RepReportsImages vRepReportsImages, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vRepReportsImages;
                System.IAsyncResult _result = base.BeginInvoke("SaveLine", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSaveLine(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SaveLine", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAllLines(System.Nullable<decimal> vRepSetId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vRepSetId;
                System.IAsyncResult _result = base.BeginInvoke("GetAllLines", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.RepReportsImages> EndGetAllLines(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.RepReportsImages> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.RepReportsImages>)(base.EndInvoke("GetAllLines", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetImageUpload(System.Nullable<decimal> vRepImgId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vRepImgId;
                System.IAsyncResult _result = base.BeginInvoke("GetImageUpload", _args, callback, asyncState);
                return _result;
            }
            
            public RENVAREX.Entities.Setting.RepReportsImages EndGetImageUpload(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Entities.Setting.RepReportsImages _result = ((RENVAREX.Entities.Setting.RepReportsImages)(base.EndInvoke("GetImageUpload", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAllImageUpload(System.Nullable<decimal> vRepSetId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vRepSetId;
                System.IAsyncResult _result = base.BeginInvoke("GetAllImageUpload", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.RepReportsImages> EndGetAllImageUpload(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.RepReportsImages> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Setting.RepReportsImages>)(base.EndInvoke("GetAllImageUpload", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteImageUpload(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vDeletedEntitiesInfo;
                System.IAsyncResult _result = base.BeginInvoke("DeleteImageUpload", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndDeleteImageUpload(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("DeleteImageUpload", _args, result)));
                return _result;
            }
        }
    }
}

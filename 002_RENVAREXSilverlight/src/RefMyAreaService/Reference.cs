namespace RENVAREX.Silverlight.RefMyAreaService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetOrderKey", Namespace="http://services.example/Phase2/Entities/Reference")]
    public partial class GetOrderKey : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KeyOrderField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> OrderKeyField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string KeyOrder {
            get {
                return this.KeyOrderField;
            }
            set {
                if ((object.ReferenceEquals(this.KeyOrderField, value) != true)) {
                    this.KeyOrderField = value;
                    this.RaisePropertyChanged("KeyOrder");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> OrderKey {
            get {
                return this.OrderKeyField;
            }
            set {
                if ((this.OrderKeyField.Equals(value) != true)) {
                    this.OrderKeyField = value;
                    this.RaisePropertyChanged("OrderKey");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://services.example/Phase2/Service/Reference", ConfigurationName="RefMyArea.svcMyArea")]
    public interface svcMyArea {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://services.example/Phase2/Service/reOrderKey", ReplyAction="http://services.example/Phase2/Service/Reference/svcMyArea/reOrderKeyResponse")]
        System.IAsyncResult BeginreOrderKey(System.AsyncCallback callback, object asyncState);
        
        int EndreOrderKey(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://services.example/Phase2/Service/ListGenMyArea", ReplyAction="http://services.example/Phase2/Service/Reference/svcMyArea/ListGenMyAreaResponse")]
        System.IAsyncResult BeginListGenMyArea(decimal ListGenMyArea, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenMyArea> EndListGenMyArea(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://services.example/Phase2/Service/ListGenMyAreaSub", ReplyAction="http://services.example/Phase2/Service/Reference/svcMyArea/ListGenMyAreaSubResponse")]
        System.IAsyncResult BeginListGenMyAreaSub(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenMyArea> EndListGenMyAreaSub(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://services.example/Phase2/Service/IsMyAreaNumExistAll", ReplyAction="http://services.example/Phase2/Service/Reference/svcMyArea/IsMyAreaNumExistAllResponse")]
        System.IAsyncResult BeginIsMyAreaNumExistAll(string vMyAreaNum, System.AsyncCallback callback, object asyncState);
        
        int EndIsMyAreaNumExistAll(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://services.example/Phase2/Service/SubMyAreaCount", ReplyAction="http://services.example/Phase2/Service/Reference/svcMyArea/SubMyAreaCountResponse")]
        System.IAsyncResult BeginSubMyAreaCount(decimal vMyAreaMainID, System.AsyncCallback callback, object asyncState);
        
        int EndSubMyAreaCount(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://services.example/Phase2/Service/IsMyAreaNumExistMain", ReplyAction="http://services.example/Phase2/Service/Reference/svcMyArea/IsMyAreaNumExistMainResponse")]
        System.IAsyncResult BeginIsMyAreaNumExistMain(string vMyAreaNum, System.AsyncCallback callback, object asyncState);
        
        int EndIsMyAreaNumExistMain(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://services.example/Phase2/Service/IsMyAreaNumExistSub", ReplyAction="http://services.example/Phase2/Service/Reference/svcMyArea/IsMyAreaNumExistSubResponse")]
        System.IAsyncResult BeginIsMyAreaNumExistSub(string vMyAreaNum, System.AsyncCallback callback, object asyncState);
        
        int EndIsMyAreaNumExistSub(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://services.example/Phase2/Service/GetMyAreaFromMyAreaNumSub", ReplyAction="http://services.example/Phase2/Service/Reference/svcMyArea/GetMyAreaFromMyAreaNumSubResponse")]
        System.IAsyncResult BeginGetMyAreaFromMyAreaNumSub(string vMyAreaNum, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenMyArea> EndGetMyAreaFromMyAreaNumSub(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://services.example/Phase2/Service/GetMyAreaFromMyAreaId", ReplyAction="http://services.example/Phase2/Service/Reference/svcMyArea/GetMyAreaFromMyAreaIdResponse")]
        System.IAsyncResult BeginGetMyAreaFromMyAreaId(System.Nullable<decimal> vMyAreaId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenMyArea> EndGetMyAreaFromMyAreaId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://services.example/Phase2/Service/GetMyAreaOrderKeyFromMyAreaNum", ReplyAction="http://services.example/Phase2/Service/Reference/svcMyArea/GetMyAreaOrderKeyFromMyAreaNumRes" +
            "ponse")]
        System.IAsyncResult BeginGetMyAreaOrderKeyFromMyAreaNum(string vMyAreaNum, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<GetOrderKey> EndGetMyAreaOrderKeyFromMyAreaNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://services.example/Phase2/Service/GetMyAreaFromMyAreaNumMain", ReplyAction="http://services.example/Phase2/Service/Reference/svcMyArea/GetMyAreaFromMyAreaNumMainRespon" +
            "se")]
        System.IAsyncResult BeginGetMyAreaFromMyAreaNumMain(string vMyAreaNum, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenMyArea> EndGetMyAreaFromMyAreaNumMain(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://services.example/Phase2/Service/GetMyAreaFromMyAreaNum", ReplyAction="http://services.example/Phase2/Service/Reference/svcMyArea/GetMyAreaFromMyAreaNumResponse")]
        System.IAsyncResult BeginGetMyAreaFromMyAreaNum(string vMyAreaNum, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenMyArea> EndGetMyAreaFromMyAreaNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://services.example/Phase2/Service/GetRowOfMyArea", ReplyAction="http://services.example/Phase2/Service/Reference/svcMyArea/GetRowOfMyAreaResponse")]
        System.IAsyncResult BeginGetRowOfMyArea(System.Nullable<decimal> vMyAreaId, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenMyArea> EndGetRowOfMyArea(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://services.example/Phase2/Service/Save", ReplyAction="http://services.example/Phase2/Service/Reference/svcMyArea/SaveResponse")]
        System.IAsyncResult BeginSave(RENVAREX.Entities.Reference.GenMyArea vGenMyAreaRecord, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndSave(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://services.example/Phase2/Service/Delete", ReplyAction="http://services.example/Phase2/Service/Reference/svcMyArea/DeleteResponse")]
        System.IAsyncResult BeginDelete(System.Nullable<decimal> vMyAreaId, System.AsyncCallback callback, object asyncState);
        
        System.Nullable<decimal> EndDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://services.example/Phase2/Service/GetMaxOfOrderKey", ReplyAction="http://services.example/Phase2/Service/Reference/svcMyArea/GetMaxOfOrderKeyResponse")]
        System.IAsyncResult BeginGetMaxOfOrderKey(System.Nullable<decimal> vMyAreaMainId, System.AsyncCallback callback, object asyncState);
        
        string EndGetMaxOfOrderKey(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://services.example/Phase2/Service/GetMaxOfMyAreaNum", ReplyAction="http://services.example/Phase2/Service/Reference/svcMyArea/GetMaxOfMyAreaNumResponse")]
        System.IAsyncResult BeginGetMaxOfMyAreaNum(System.Nullable<decimal> vMyAreaMainId, System.AsyncCallback callback, object asyncState);
        
        string EndGetMaxOfMyAreaNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://services.example/Phase2/Service/GetMyAreaMainFlag", ReplyAction="http://services.example/Phase2/Service/Reference/svcMyArea/GetMyAreaMainFlagResponse")]
        System.IAsyncResult BeginGetMyAreaMainFlag(System.Nullable<decimal> vMyAreaMainId, System.AsyncCallback callback, object asyncState);
        
        string EndGetMyAreaMainFlag(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://services.example/Phase2/Service/GetMaxLevel", ReplyAction="http://services.example/Phase2/Service/Reference/svcMyArea/GetMaxLevelResponse")]
        System.IAsyncResult BeginGetMaxLevel(System.AsyncCallback callback, object asyncState);
        
        int EndGetMaxLevel(System.IAsyncResult result);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface svcMyAreaChannel : RENVAREX.Silverlight.RefMyAreaService.svcMyArea, System.ServiceModel.IClientChannel {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class reOrderKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public reOrderKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ListGenMyAreaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public ListGenMyAreaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenMyArea> Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenMyArea>)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ListGenMyAreaSubCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public ListGenMyAreaSubCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenMyArea> Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenMyArea>)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class IsMyAreaNumExistAllCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public IsMyAreaNumExistAllCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SubMyAreaCountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SubMyAreaCountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class IsMyAreaNumExistMainCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public IsMyAreaNumExistMainCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class IsMyAreaNumExistSubCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public IsMyAreaNumExistSubCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetMyAreaFromMyAreaNumSubCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetMyAreaFromMyAreaNumSubCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenMyArea> Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenMyArea>)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetMyAreaFromMyAreaIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetMyAreaFromMyAreaIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenMyArea> Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenMyArea>)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetMyAreaOrderKeyFromMyAreaNumCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetMyAreaOrderKeyFromMyAreaNumCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<GetOrderKey> Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<GetOrderKey>)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetMyAreaFromMyAreaNumMainCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetMyAreaFromMyAreaNumMainCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenMyArea> Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenMyArea>)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetMyAreaFromMyAreaNumCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetMyAreaFromMyAreaNumCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenMyArea> Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenMyArea>)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetRowOfMyAreaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetRowOfMyAreaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenMyArea> Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenMyArea>)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SaveCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SaveCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public partial class DeleteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public DeleteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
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
    public partial class GetMaxOfOrderKeyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetMaxOfOrderKeyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetMaxOfMyAreaNumCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetMaxOfMyAreaNumCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetMyAreaMainFlagCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetMyAreaMainFlagCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetMaxLevelCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetMaxLevelCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class svcMyAreaClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefMyAreaService.svcMyArea>, RENVAREX.Silverlight.RefMyAreaService.svcMyArea {
        
        private BeginOperationDelegate onBeginreOrderKeyDelegate;
        
        private EndOperationDelegate onEndreOrderKeyDelegate;
        
        private System.Threading.SendOrPostCallback onreOrderKeyCompletedDelegate;
        
        private BeginOperationDelegate onBeginListGenMyAreaDelegate;
        
        private EndOperationDelegate onEndListGenMyAreaDelegate;
        
        private System.Threading.SendOrPostCallback onListGenMyAreaCompletedDelegate;
        
        private BeginOperationDelegate onBeginListGenMyAreaSubDelegate;
        
        private EndOperationDelegate onEndListGenMyAreaSubDelegate;
        
        private System.Threading.SendOrPostCallback onListGenMyAreaSubCompletedDelegate;
        
        private BeginOperationDelegate onBeginIsMyAreaNumExistAllDelegate;
        
        private EndOperationDelegate onEndIsMyAreaNumExistAllDelegate;
        
        private System.Threading.SendOrPostCallback onIsMyAreaNumExistAllCompletedDelegate;
        
        private BeginOperationDelegate onBeginSubMyAreaCountDelegate;
        
        private EndOperationDelegate onEndSubMyAreaCountDelegate;
        
        private System.Threading.SendOrPostCallback onSubMyAreaCountCompletedDelegate;
        
        private BeginOperationDelegate onBeginIsMyAreaNumExistMainDelegate;
        
        private EndOperationDelegate onEndIsMyAreaNumExistMainDelegate;
        
        private System.Threading.SendOrPostCallback onIsMyAreaNumExistMainCompletedDelegate;
        
        private BeginOperationDelegate onBeginIsMyAreaNumExistSubDelegate;
        
        private EndOperationDelegate onEndIsMyAreaNumExistSubDelegate;
        
        private System.Threading.SendOrPostCallback onIsMyAreaNumExistSubCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetMyAreaFromMyAreaNumSubDelegate;
        
        private EndOperationDelegate onEndGetMyAreaFromMyAreaNumSubDelegate;
        
        private System.Threading.SendOrPostCallback onGetMyAreaFromMyAreaNumSubCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetMyAreaFromMyAreaIdDelegate;
        
        private EndOperationDelegate onEndGetMyAreaFromMyAreaIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetMyAreaFromMyAreaIdCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetMyAreaOrderKeyFromMyAreaNumDelegate;
        
        private EndOperationDelegate onEndGetMyAreaOrderKeyFromMyAreaNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetMyAreaOrderKeyFromMyAreaNumCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetMyAreaFromMyAreaNumMainDelegate;
        
        private EndOperationDelegate onEndGetMyAreaFromMyAreaNumMainDelegate;
        
        private System.Threading.SendOrPostCallback onGetMyAreaFromMyAreaNumMainCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetMyAreaFromMyAreaNumDelegate;
        
        private EndOperationDelegate onEndGetMyAreaFromMyAreaNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetMyAreaFromMyAreaNumCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetRowOfMyAreaDelegate;
        
        private EndOperationDelegate onEndGetRowOfMyAreaDelegate;
        
        private System.Threading.SendOrPostCallback onGetRowOfMyAreaCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveDelegate;
        
        private EndOperationDelegate onEndSaveDelegate;
        
        private System.Threading.SendOrPostCallback onSaveCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteDelegate;
        
        private EndOperationDelegate onEndDeleteDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetMaxOfOrderKeyDelegate;
        
        private EndOperationDelegate onEndGetMaxOfOrderKeyDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxOfOrderKeyCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetMaxOfMyAreaNumDelegate;
        
        private EndOperationDelegate onEndGetMaxOfMyAreaNumDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxOfMyAreaNumCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetMyAreaMainFlagDelegate;
        
        private EndOperationDelegate onEndGetMyAreaMainFlagDelegate;
        
        private System.Threading.SendOrPostCallback onGetMyAreaMainFlagCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetMaxLevelDelegate;
        
        private EndOperationDelegate onEndGetMaxLevelDelegate;
        
        private System.Threading.SendOrPostCallback onGetMaxLevelCompletedDelegate;
        
        private BeginOperationDelegate onBeginOpenDelegate;
        
        private EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private BeginOperationDelegate onBeginCloseDelegate;
        
        private EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcMyAreaClient() {
        }
        
        public svcMyAreaClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcMyAreaClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcMyAreaClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcMyAreaClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        
        public event System.EventHandler<reOrderKeyCompletedEventArgs> reOrderKeyCompleted;
        
        public event System.EventHandler<ListGenMyAreaCompletedEventArgs> ListGenMyAreaCompleted;
        
        public event System.EventHandler<ListGenMyAreaSubCompletedEventArgs> ListGenMyAreaSubCompleted;
        
        public event System.EventHandler<IsMyAreaNumExistAllCompletedEventArgs> IsMyAreaNumExistAllCompleted;
        
        public event System.EventHandler<SubMyAreaCountCompletedEventArgs> SubMyAreaCountCompleted;
        
        public event System.EventHandler<IsMyAreaNumExistMainCompletedEventArgs> IsMyAreaNumExistMainCompleted;
        
        public event System.EventHandler<IsMyAreaNumExistSubCompletedEventArgs> IsMyAreaNumExistSubCompleted;
        
        public event System.EventHandler<GetMyAreaFromMyAreaNumSubCompletedEventArgs> GetMyAreaFromMyAreaNumSubCompleted;
        
        public event System.EventHandler<GetMyAreaFromMyAreaIdCompletedEventArgs> GetMyAreaFromMyAreaIdCompleted;
        
        public event System.EventHandler<GetMyAreaOrderKeyFromMyAreaNumCompletedEventArgs> GetMyAreaOrderKeyFromMyAreaNumCompleted;
        
        public event System.EventHandler<GetMyAreaFromMyAreaNumMainCompletedEventArgs> GetMyAreaFromMyAreaNumMainCompleted;
        
        public event System.EventHandler<GetMyAreaFromMyAreaNumCompletedEventArgs> GetMyAreaFromMyAreaNumCompleted;
        
        public event System.EventHandler<GetRowOfMyAreaCompletedEventArgs> GetRowOfMyAreaCompleted;
        
        public event System.EventHandler<SaveCompletedEventArgs> SaveCompleted;
        
        public event System.EventHandler<DeleteCompletedEventArgs> DeleteCompleted;
        
        public event System.EventHandler<GetMaxOfOrderKeyCompletedEventArgs> GetMaxOfOrderKeyCompleted;
        
        public event System.EventHandler<GetMaxOfMyAreaNumCompletedEventArgs> GetMaxOfMyAreaNumCompleted;
        
        public event System.EventHandler<GetMyAreaMainFlagCompletedEventArgs> GetMyAreaMainFlagCompleted;
        
        public event System.EventHandler<GetMaxLevelCompletedEventArgs> GetMaxLevelCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcMyArea.BeginreOrderKey(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginreOrderKey(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int svcMyArea.EndreOrderKey(System.IAsyncResult result) {
            return base.Channel.EndreOrderKey(result);
        }
        
        private System.IAsyncResult OnBeginreOrderKey(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcMyArea)(this)).BeginreOrderKey(callback, asyncState);
        }
        
        private object[] OnEndreOrderKey(System.IAsyncResult result) {
            int retVal = ((svcMyArea)(this)).EndreOrderKey(result);
            return new object[] {
                    retVal};
        }
        
        private void OnreOrderKeyCompleted(object state) {
            if ((this.reOrderKeyCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.reOrderKeyCompleted(this, new reOrderKeyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void reOrderKeyAsync() {
            this.reOrderKeyAsync(null);
        }
        
        public void reOrderKeyAsync(object userState) {
            if ((this.onBeginreOrderKeyDelegate == null)) {
                this.onBeginreOrderKeyDelegate = new BeginOperationDelegate(this.OnBeginreOrderKey);
            }
            if ((this.onEndreOrderKeyDelegate == null)) {
                this.onEndreOrderKeyDelegate = new EndOperationDelegate(this.OnEndreOrderKey);
            }
            if ((this.onreOrderKeyCompletedDelegate == null)) {
                this.onreOrderKeyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnreOrderKeyCompleted);
            }
            base.InvokeAsync(this.onBeginreOrderKeyDelegate, null, this.onEndreOrderKeyDelegate, this.onreOrderKeyCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcMyArea.BeginListGenMyArea(decimal ListGenMyArea, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListGenMyArea(ListGenMyArea, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenMyArea> svcMyArea.EndListGenMyArea(System.IAsyncResult result) {
            return base.Channel.EndListGenMyArea(result);
        }
        
        private System.IAsyncResult OnBeginListGenMyArea(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal ListGenMyArea = ((decimal)(inValues[0]));
            return ((svcMyArea)(this)).BeginListGenMyArea(ListGenMyArea, callback, asyncState);
        }
        
        private object[] OnEndListGenMyArea(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenMyArea> retVal = ((svcMyArea)(this)).EndListGenMyArea(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListGenMyAreaCompleted(object state) {
            if ((this.ListGenMyAreaCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListGenMyAreaCompleted(this, new ListGenMyAreaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListGenMyAreaAsync(decimal ListGenMyArea) {
            this.ListGenMyAreaAsync(ListGenMyArea, null);
        }
        
        public void ListGenMyAreaAsync(decimal ListGenMyArea, object userState) {
            if ((this.onBeginListGenMyAreaDelegate == null)) {
                this.onBeginListGenMyAreaDelegate = new BeginOperationDelegate(this.OnBeginListGenMyArea);
            }
            if ((this.onEndListGenMyAreaDelegate == null)) {
                this.onEndListGenMyAreaDelegate = new EndOperationDelegate(this.OnEndListGenMyArea);
            }
            if ((this.onListGenMyAreaCompletedDelegate == null)) {
                this.onListGenMyAreaCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListGenMyAreaCompleted);
            }
            base.InvokeAsync(this.onBeginListGenMyAreaDelegate, new object[] {
                        ListGenMyArea}, this.onEndListGenMyAreaDelegate, this.onListGenMyAreaCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcMyArea.BeginListGenMyAreaSub(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListGenMyAreaSub(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenMyArea> svcMyArea.EndListGenMyAreaSub(System.IAsyncResult result) {
            return base.Channel.EndListGenMyAreaSub(result);
        }
        
        private System.IAsyncResult OnBeginListGenMyAreaSub(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcMyArea)(this)).BeginListGenMyAreaSub(callback, asyncState);
        }
        
        private object[] OnEndListGenMyAreaSub(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenMyArea> retVal = ((svcMyArea)(this)).EndListGenMyAreaSub(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListGenMyAreaSubCompleted(object state) {
            if ((this.ListGenMyAreaSubCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListGenMyAreaSubCompleted(this, new ListGenMyAreaSubCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListGenMyAreaSubAsync() {
            this.ListGenMyAreaSubAsync(null);
        }
        
        public void ListGenMyAreaSubAsync(object userState) {
            if ((this.onBeginListGenMyAreaSubDelegate == null)) {
                this.onBeginListGenMyAreaSubDelegate = new BeginOperationDelegate(this.OnBeginListGenMyAreaSub);
            }
            if ((this.onEndListGenMyAreaSubDelegate == null)) {
                this.onEndListGenMyAreaSubDelegate = new EndOperationDelegate(this.OnEndListGenMyAreaSub);
            }
            if ((this.onListGenMyAreaSubCompletedDelegate == null)) {
                this.onListGenMyAreaSubCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListGenMyAreaSubCompleted);
            }
            base.InvokeAsync(this.onBeginListGenMyAreaSubDelegate, null, this.onEndListGenMyAreaSubDelegate, this.onListGenMyAreaSubCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcMyArea.BeginIsMyAreaNumExistAll(string vMyAreaNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIsMyAreaNumExistAll(vMyAreaNum, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int svcMyArea.EndIsMyAreaNumExistAll(System.IAsyncResult result) {
            return base.Channel.EndIsMyAreaNumExistAll(result);
        }
        
        private System.IAsyncResult OnBeginIsMyAreaNumExistAll(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vMyAreaNum = ((string)(inValues[0]));
            return ((svcMyArea)(this)).BeginIsMyAreaNumExistAll(vMyAreaNum, callback, asyncState);
        }
        
        private object[] OnEndIsMyAreaNumExistAll(System.IAsyncResult result) {
            int retVal = ((svcMyArea)(this)).EndIsMyAreaNumExistAll(result);
            return new object[] {
                    retVal};
        }
        
        private void OnIsMyAreaNumExistAllCompleted(object state) {
            if ((this.IsMyAreaNumExistAllCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.IsMyAreaNumExistAllCompleted(this, new IsMyAreaNumExistAllCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void IsMyAreaNumExistAllAsync(string vMyAreaNum) {
            this.IsMyAreaNumExistAllAsync(vMyAreaNum, null);
        }
        
        public void IsMyAreaNumExistAllAsync(string vMyAreaNum, object userState) {
            if ((this.onBeginIsMyAreaNumExistAllDelegate == null)) {
                this.onBeginIsMyAreaNumExistAllDelegate = new BeginOperationDelegate(this.OnBeginIsMyAreaNumExistAll);
            }
            if ((this.onEndIsMyAreaNumExistAllDelegate == null)) {
                this.onEndIsMyAreaNumExistAllDelegate = new EndOperationDelegate(this.OnEndIsMyAreaNumExistAll);
            }
            if ((this.onIsMyAreaNumExistAllCompletedDelegate == null)) {
                this.onIsMyAreaNumExistAllCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIsMyAreaNumExistAllCompleted);
            }
            base.InvokeAsync(this.onBeginIsMyAreaNumExistAllDelegate, new object[] {
                        vMyAreaNum}, this.onEndIsMyAreaNumExistAllDelegate, this.onIsMyAreaNumExistAllCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcMyArea.BeginSubMyAreaCount(decimal vMyAreaMainID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSubMyAreaCount(vMyAreaMainID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int svcMyArea.EndSubMyAreaCount(System.IAsyncResult result) {
            return base.Channel.EndSubMyAreaCount(result);
        }
        
        private System.IAsyncResult OnBeginSubMyAreaCount(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vMyAreaMainID = ((decimal)(inValues[0]));
            return ((svcMyArea)(this)).BeginSubMyAreaCount(vMyAreaMainID, callback, asyncState);
        }
        
        private object[] OnEndSubMyAreaCount(System.IAsyncResult result) {
            int retVal = ((svcMyArea)(this)).EndSubMyAreaCount(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSubMyAreaCountCompleted(object state) {
            if ((this.SubMyAreaCountCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SubMyAreaCountCompleted(this, new SubMyAreaCountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SubMyAreaCountAsync(decimal vMyAreaMainID) {
            this.SubMyAreaCountAsync(vMyAreaMainID, null);
        }
        
        public void SubMyAreaCountAsync(decimal vMyAreaMainID, object userState) {
            if ((this.onBeginSubMyAreaCountDelegate == null)) {
                this.onBeginSubMyAreaCountDelegate = new BeginOperationDelegate(this.OnBeginSubMyAreaCount);
            }
            if ((this.onEndSubMyAreaCountDelegate == null)) {
                this.onEndSubMyAreaCountDelegate = new EndOperationDelegate(this.OnEndSubMyAreaCount);
            }
            if ((this.onSubMyAreaCountCompletedDelegate == null)) {
                this.onSubMyAreaCountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSubMyAreaCountCompleted);
            }
            base.InvokeAsync(this.onBeginSubMyAreaCountDelegate, new object[] {
                        vMyAreaMainID}, this.onEndSubMyAreaCountDelegate, this.onSubMyAreaCountCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcMyArea.BeginIsMyAreaNumExistMain(string vMyAreaNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIsMyAreaNumExistMain(vMyAreaNum, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int svcMyArea.EndIsMyAreaNumExistMain(System.IAsyncResult result) {
            return base.Channel.EndIsMyAreaNumExistMain(result);
        }
        
        private System.IAsyncResult OnBeginIsMyAreaNumExistMain(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vMyAreaNum = ((string)(inValues[0]));
            return ((svcMyArea)(this)).BeginIsMyAreaNumExistMain(vMyAreaNum, callback, asyncState);
        }
        
        private object[] OnEndIsMyAreaNumExistMain(System.IAsyncResult result) {
            int retVal = ((svcMyArea)(this)).EndIsMyAreaNumExistMain(result);
            return new object[] {
                    retVal};
        }
        
        private void OnIsMyAreaNumExistMainCompleted(object state) {
            if ((this.IsMyAreaNumExistMainCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.IsMyAreaNumExistMainCompleted(this, new IsMyAreaNumExistMainCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void IsMyAreaNumExistMainAsync(string vMyAreaNum) {
            this.IsMyAreaNumExistMainAsync(vMyAreaNum, null);
        }
        
        public void IsMyAreaNumExistMainAsync(string vMyAreaNum, object userState) {
            if ((this.onBeginIsMyAreaNumExistMainDelegate == null)) {
                this.onBeginIsMyAreaNumExistMainDelegate = new BeginOperationDelegate(this.OnBeginIsMyAreaNumExistMain);
            }
            if ((this.onEndIsMyAreaNumExistMainDelegate == null)) {
                this.onEndIsMyAreaNumExistMainDelegate = new EndOperationDelegate(this.OnEndIsMyAreaNumExistMain);
            }
            if ((this.onIsMyAreaNumExistMainCompletedDelegate == null)) {
                this.onIsMyAreaNumExistMainCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIsMyAreaNumExistMainCompleted);
            }
            base.InvokeAsync(this.onBeginIsMyAreaNumExistMainDelegate, new object[] {
                        vMyAreaNum}, this.onEndIsMyAreaNumExistMainDelegate, this.onIsMyAreaNumExistMainCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcMyArea.BeginIsMyAreaNumExistSub(string vMyAreaNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIsMyAreaNumExistSub(vMyAreaNum, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int svcMyArea.EndIsMyAreaNumExistSub(System.IAsyncResult result) {
            return base.Channel.EndIsMyAreaNumExistSub(result);
        }
        
        private System.IAsyncResult OnBeginIsMyAreaNumExistSub(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vMyAreaNum = ((string)(inValues[0]));
            return ((svcMyArea)(this)).BeginIsMyAreaNumExistSub(vMyAreaNum, callback, asyncState);
        }
        
        private object[] OnEndIsMyAreaNumExistSub(System.IAsyncResult result) {
            int retVal = ((svcMyArea)(this)).EndIsMyAreaNumExistSub(result);
            return new object[] {
                    retVal};
        }
        
        private void OnIsMyAreaNumExistSubCompleted(object state) {
            if ((this.IsMyAreaNumExistSubCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.IsMyAreaNumExistSubCompleted(this, new IsMyAreaNumExistSubCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void IsMyAreaNumExistSubAsync(string vMyAreaNum) {
            this.IsMyAreaNumExistSubAsync(vMyAreaNum, null);
        }
        
        public void IsMyAreaNumExistSubAsync(string vMyAreaNum, object userState) {
            if ((this.onBeginIsMyAreaNumExistSubDelegate == null)) {
                this.onBeginIsMyAreaNumExistSubDelegate = new BeginOperationDelegate(this.OnBeginIsMyAreaNumExistSub);
            }
            if ((this.onEndIsMyAreaNumExistSubDelegate == null)) {
                this.onEndIsMyAreaNumExistSubDelegate = new EndOperationDelegate(this.OnEndIsMyAreaNumExistSub);
            }
            if ((this.onIsMyAreaNumExistSubCompletedDelegate == null)) {
                this.onIsMyAreaNumExistSubCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIsMyAreaNumExistSubCompleted);
            }
            base.InvokeAsync(this.onBeginIsMyAreaNumExistSubDelegate, new object[] {
                        vMyAreaNum}, this.onEndIsMyAreaNumExistSubDelegate, this.onIsMyAreaNumExistSubCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcMyArea.BeginGetMyAreaFromMyAreaNumSub(string vMyAreaNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyAreaFromMyAreaNumSub(vMyAreaNum, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenMyArea> svcMyArea.EndGetMyAreaFromMyAreaNumSub(System.IAsyncResult result) {
            return base.Channel.EndGetMyAreaFromMyAreaNumSub(result);
        }
        
        private System.IAsyncResult OnBeginGetMyAreaFromMyAreaNumSub(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vMyAreaNum = ((string)(inValues[0]));
            return ((svcMyArea)(this)).BeginGetMyAreaFromMyAreaNumSub(vMyAreaNum, callback, asyncState);
        }
        
        private object[] OnEndGetMyAreaFromMyAreaNumSub(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenMyArea> retVal = ((svcMyArea)(this)).EndGetMyAreaFromMyAreaNumSub(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMyAreaFromMyAreaNumSubCompleted(object state) {
            if ((this.GetMyAreaFromMyAreaNumSubCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMyAreaFromMyAreaNumSubCompleted(this, new GetMyAreaFromMyAreaNumSubCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMyAreaFromMyAreaNumSubAsync(string vMyAreaNum) {
            this.GetMyAreaFromMyAreaNumSubAsync(vMyAreaNum, null);
        }
        
        public void GetMyAreaFromMyAreaNumSubAsync(string vMyAreaNum, object userState) {
            if ((this.onBeginGetMyAreaFromMyAreaNumSubDelegate == null)) {
                this.onBeginGetMyAreaFromMyAreaNumSubDelegate = new BeginOperationDelegate(this.OnBeginGetMyAreaFromMyAreaNumSub);
            }
            if ((this.onEndGetMyAreaFromMyAreaNumSubDelegate == null)) {
                this.onEndGetMyAreaFromMyAreaNumSubDelegate = new EndOperationDelegate(this.OnEndGetMyAreaFromMyAreaNumSub);
            }
            if ((this.onGetMyAreaFromMyAreaNumSubCompletedDelegate == null)) {
                this.onGetMyAreaFromMyAreaNumSubCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMyAreaFromMyAreaNumSubCompleted);
            }
            base.InvokeAsync(this.onBeginGetMyAreaFromMyAreaNumSubDelegate, new object[] {
                        vMyAreaNum}, this.onEndGetMyAreaFromMyAreaNumSubDelegate, this.onGetMyAreaFromMyAreaNumSubCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcMyArea.BeginGetMyAreaFromMyAreaId(System.Nullable<decimal> vMyAreaId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyAreaFromMyAreaId(vMyAreaId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenMyArea> svcMyArea.EndGetMyAreaFromMyAreaId(System.IAsyncResult result) {
            return base.Channel.EndGetMyAreaFromMyAreaId(result);
        }
        
        private System.IAsyncResult OnBeginGetMyAreaFromMyAreaId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vMyAreaId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcMyArea)(this)).BeginGetMyAreaFromMyAreaId(vMyAreaId, callback, asyncState);
        }
        
        private object[] OnEndGetMyAreaFromMyAreaId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenMyArea> retVal = ((svcMyArea)(this)).EndGetMyAreaFromMyAreaId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMyAreaFromMyAreaIdCompleted(object state) {
            if ((this.GetMyAreaFromMyAreaIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMyAreaFromMyAreaIdCompleted(this, new GetMyAreaFromMyAreaIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMyAreaFromMyAreaIdAsync(System.Nullable<decimal> vMyAreaId) {
            this.GetMyAreaFromMyAreaIdAsync(vMyAreaId, null);
        }
        
        public void GetMyAreaFromMyAreaIdAsync(System.Nullable<decimal> vMyAreaId, object userState) {
            if ((this.onBeginGetMyAreaFromMyAreaIdDelegate == null)) {
                this.onBeginGetMyAreaFromMyAreaIdDelegate = new BeginOperationDelegate(this.OnBeginGetMyAreaFromMyAreaId);
            }
            if ((this.onEndGetMyAreaFromMyAreaIdDelegate == null)) {
                this.onEndGetMyAreaFromMyAreaIdDelegate = new EndOperationDelegate(this.OnEndGetMyAreaFromMyAreaId);
            }
            if ((this.onGetMyAreaFromMyAreaIdCompletedDelegate == null)) {
                this.onGetMyAreaFromMyAreaIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMyAreaFromMyAreaIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetMyAreaFromMyAreaIdDelegate, new object[] {
                        vMyAreaId}, this.onEndGetMyAreaFromMyAreaIdDelegate, this.onGetMyAreaFromMyAreaIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcMyArea.BeginGetMyAreaOrderKeyFromMyAreaNum(string vMyAreaNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyAreaOrderKeyFromMyAreaNum(vMyAreaNum, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.RefMyAreaService.GetOrderKey> svcMyArea.EndGetMyAreaOrderKeyFromMyAreaNum(System.IAsyncResult result) {
            return base.Channel.EndGetMyAreaOrderKeyFromMyAreaNum(result);
        }
        
        private System.IAsyncResult OnBeginGetMyAreaOrderKeyFromMyAreaNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vMyAreaNum = ((string)(inValues[0]));
            return ((svcMyArea)(this)).BeginGetMyAreaOrderKeyFromMyAreaNum(vMyAreaNum, callback, asyncState);
        }
        
        private object[] OnEndGetMyAreaOrderKeyFromMyAreaNum(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.RefMyAreaService.GetOrderKey> retVal = ((svcMyArea)(this)).EndGetMyAreaOrderKeyFromMyAreaNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMyAreaOrderKeyFromMyAreaNumCompleted(object state) {
            if ((this.GetMyAreaOrderKeyFromMyAreaNumCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMyAreaOrderKeyFromMyAreaNumCompleted(this, new GetMyAreaOrderKeyFromMyAreaNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMyAreaOrderKeyFromMyAreaNumAsync(string vMyAreaNum) {
            this.GetMyAreaOrderKeyFromMyAreaNumAsync(vMyAreaNum, null);
        }
        
        public void GetMyAreaOrderKeyFromMyAreaNumAsync(string vMyAreaNum, object userState) {
            if ((this.onBeginGetMyAreaOrderKeyFromMyAreaNumDelegate == null)) {
                this.onBeginGetMyAreaOrderKeyFromMyAreaNumDelegate = new BeginOperationDelegate(this.OnBeginGetMyAreaOrderKeyFromMyAreaNum);
            }
            if ((this.onEndGetMyAreaOrderKeyFromMyAreaNumDelegate == null)) {
                this.onEndGetMyAreaOrderKeyFromMyAreaNumDelegate = new EndOperationDelegate(this.OnEndGetMyAreaOrderKeyFromMyAreaNum);
            }
            if ((this.onGetMyAreaOrderKeyFromMyAreaNumCompletedDelegate == null)) {
                this.onGetMyAreaOrderKeyFromMyAreaNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMyAreaOrderKeyFromMyAreaNumCompleted);
            }
            base.InvokeAsync(this.onBeginGetMyAreaOrderKeyFromMyAreaNumDelegate, new object[] {
                        vMyAreaNum}, this.onEndGetMyAreaOrderKeyFromMyAreaNumDelegate, this.onGetMyAreaOrderKeyFromMyAreaNumCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcMyArea.BeginGetMyAreaFromMyAreaNumMain(string vMyAreaNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyAreaFromMyAreaNumMain(vMyAreaNum, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenMyArea> svcMyArea.EndGetMyAreaFromMyAreaNumMain(System.IAsyncResult result) {
            return base.Channel.EndGetMyAreaFromMyAreaNumMain(result);
        }
        
        private System.IAsyncResult OnBeginGetMyAreaFromMyAreaNumMain(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vMyAreaNum = ((string)(inValues[0]));
            return ((svcMyArea)(this)).BeginGetMyAreaFromMyAreaNumMain(vMyAreaNum, callback, asyncState);
        }
        
        private object[] OnEndGetMyAreaFromMyAreaNumMain(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenMyArea> retVal = ((svcMyArea)(this)).EndGetMyAreaFromMyAreaNumMain(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMyAreaFromMyAreaNumMainCompleted(object state) {
            if ((this.GetMyAreaFromMyAreaNumMainCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMyAreaFromMyAreaNumMainCompleted(this, new GetMyAreaFromMyAreaNumMainCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMyAreaFromMyAreaNumMainAsync(string vMyAreaNum) {
            this.GetMyAreaFromMyAreaNumMainAsync(vMyAreaNum, null);
        }
        
        public void GetMyAreaFromMyAreaNumMainAsync(string vMyAreaNum, object userState) {
            if ((this.onBeginGetMyAreaFromMyAreaNumMainDelegate == null)) {
                this.onBeginGetMyAreaFromMyAreaNumMainDelegate = new BeginOperationDelegate(this.OnBeginGetMyAreaFromMyAreaNumMain);
            }
            if ((this.onEndGetMyAreaFromMyAreaNumMainDelegate == null)) {
                this.onEndGetMyAreaFromMyAreaNumMainDelegate = new EndOperationDelegate(this.OnEndGetMyAreaFromMyAreaNumMain);
            }
            if ((this.onGetMyAreaFromMyAreaNumMainCompletedDelegate == null)) {
                this.onGetMyAreaFromMyAreaNumMainCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMyAreaFromMyAreaNumMainCompleted);
            }
            base.InvokeAsync(this.onBeginGetMyAreaFromMyAreaNumMainDelegate, new object[] {
                        vMyAreaNum}, this.onEndGetMyAreaFromMyAreaNumMainDelegate, this.onGetMyAreaFromMyAreaNumMainCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcMyArea.BeginGetMyAreaFromMyAreaNum(string vMyAreaNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyAreaFromMyAreaNum(vMyAreaNum, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenMyArea> svcMyArea.EndGetMyAreaFromMyAreaNum(System.IAsyncResult result) {
            return base.Channel.EndGetMyAreaFromMyAreaNum(result);
        }
        
        private System.IAsyncResult OnBeginGetMyAreaFromMyAreaNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vMyAreaNum = ((string)(inValues[0]));
            return ((svcMyArea)(this)).BeginGetMyAreaFromMyAreaNum(vMyAreaNum, callback, asyncState);
        }
        
        private object[] OnEndGetMyAreaFromMyAreaNum(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenMyArea> retVal = ((svcMyArea)(this)).EndGetMyAreaFromMyAreaNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMyAreaFromMyAreaNumCompleted(object state) {
            if ((this.GetMyAreaFromMyAreaNumCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMyAreaFromMyAreaNumCompleted(this, new GetMyAreaFromMyAreaNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMyAreaFromMyAreaNumAsync(string vMyAreaNum) {
            this.GetMyAreaFromMyAreaNumAsync(vMyAreaNum, null);
        }
        
        public void GetMyAreaFromMyAreaNumAsync(string vMyAreaNum, object userState) {
            if ((this.onBeginGetMyAreaFromMyAreaNumDelegate == null)) {
                this.onBeginGetMyAreaFromMyAreaNumDelegate = new BeginOperationDelegate(this.OnBeginGetMyAreaFromMyAreaNum);
            }
            if ((this.onEndGetMyAreaFromMyAreaNumDelegate == null)) {
                this.onEndGetMyAreaFromMyAreaNumDelegate = new EndOperationDelegate(this.OnEndGetMyAreaFromMyAreaNum);
            }
            if ((this.onGetMyAreaFromMyAreaNumCompletedDelegate == null)) {
                this.onGetMyAreaFromMyAreaNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMyAreaFromMyAreaNumCompleted);
            }
            base.InvokeAsync(this.onBeginGetMyAreaFromMyAreaNumDelegate, new object[] {
                        vMyAreaNum}, this.onEndGetMyAreaFromMyAreaNumDelegate, this.onGetMyAreaFromMyAreaNumCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcMyArea.BeginGetRowOfMyArea(System.Nullable<decimal> vMyAreaId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRowOfMyArea(vMyAreaId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenMyArea> svcMyArea.EndGetRowOfMyArea(System.IAsyncResult result) {
            return base.Channel.EndGetRowOfMyArea(result);
        }
        
        private System.IAsyncResult OnBeginGetRowOfMyArea(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vMyAreaId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcMyArea)(this)).BeginGetRowOfMyArea(vMyAreaId, callback, asyncState);
        }
        
        private object[] OnEndGetRowOfMyArea(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenMyArea> retVal = ((svcMyArea)(this)).EndGetRowOfMyArea(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetRowOfMyAreaCompleted(object state) {
            if ((this.GetRowOfMyAreaCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetRowOfMyAreaCompleted(this, new GetRowOfMyAreaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetRowOfMyAreaAsync(System.Nullable<decimal> vMyAreaId) {
            this.GetRowOfMyAreaAsync(vMyAreaId, null);
        }
        
        public void GetRowOfMyAreaAsync(System.Nullable<decimal> vMyAreaId, object userState) {
            if ((this.onBeginGetRowOfMyAreaDelegate == null)) {
                this.onBeginGetRowOfMyAreaDelegate = new BeginOperationDelegate(this.OnBeginGetRowOfMyArea);
            }
            if ((this.onEndGetRowOfMyAreaDelegate == null)) {
                this.onEndGetRowOfMyAreaDelegate = new EndOperationDelegate(this.OnEndGetRowOfMyArea);
            }
            if ((this.onGetRowOfMyAreaCompletedDelegate == null)) {
                this.onGetRowOfMyAreaCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRowOfMyAreaCompleted);
            }
            base.InvokeAsync(this.onBeginGetRowOfMyAreaDelegate, new object[] {
                        vMyAreaId}, this.onEndGetRowOfMyAreaDelegate, this.onGetRowOfMyAreaCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcMyArea.BeginSave(RENVAREX.Entities.Reference.GenMyArea vGenMyAreaRecord, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(vGenMyAreaRecord, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcMyArea.EndSave(System.IAsyncResult result) {
            return base.Channel.EndSave(result);
        }
        
        private System.IAsyncResult OnBeginSave(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Entities.Reference.GenMyArea vGenMyAreaRecord = ((RENVAREX.Entities.Reference.GenMyArea)(inValues[0]));
            return ((svcMyArea)(this)).BeginSave(vGenMyAreaRecord, callback, asyncState);
        }
        
        private object[] OnEndSave(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcMyArea)(this)).EndSave(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCompleted(object state) {
            if ((this.SaveCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveCompleted(this, new SaveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveAsync(RENVAREX.Entities.Reference.GenMyArea vGenMyAreaRecord) {
            this.SaveAsync(vGenMyAreaRecord, null);
        }
        
        public void SaveAsync(RENVAREX.Entities.Reference.GenMyArea vGenMyAreaRecord, object userState) {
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
                        vGenMyAreaRecord}, this.onEndSaveDelegate, this.onSaveCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcMyArea.BeginDelete(System.Nullable<decimal> vMyAreaId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(vMyAreaId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> svcMyArea.EndDelete(System.IAsyncResult result) {
            return base.Channel.EndDelete(result);
        }
        
        private System.IAsyncResult OnBeginDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vMyAreaId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcMyArea)(this)).BeginDelete(vMyAreaId, callback, asyncState);
        }
        
        private object[] OnEndDelete(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((svcMyArea)(this)).EndDelete(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteCompleted(object state) {
            if ((this.DeleteCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCompleted(this, new DeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteAsync(System.Nullable<decimal> vMyAreaId) {
            this.DeleteAsync(vMyAreaId, null);
        }
        
        public void DeleteAsync(System.Nullable<decimal> vMyAreaId, object userState) {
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
                        vMyAreaId}, this.onEndDeleteDelegate, this.onDeleteCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcMyArea.BeginGetMaxOfOrderKey(System.Nullable<decimal> vMyAreaMainId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxOfOrderKey(vMyAreaMainId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcMyArea.EndGetMaxOfOrderKey(System.IAsyncResult result) {
            return base.Channel.EndGetMaxOfOrderKey(result);
        }
        
        private System.IAsyncResult OnBeginGetMaxOfOrderKey(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vMyAreaMainId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcMyArea)(this)).BeginGetMaxOfOrderKey(vMyAreaMainId, callback, asyncState);
        }
        
        private object[] OnEndGetMaxOfOrderKey(System.IAsyncResult result) {
            string retVal = ((svcMyArea)(this)).EndGetMaxOfOrderKey(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMaxOfOrderKeyCompleted(object state) {
            if ((this.GetMaxOfOrderKeyCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxOfOrderKeyCompleted(this, new GetMaxOfOrderKeyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMaxOfOrderKeyAsync(System.Nullable<decimal> vMyAreaMainId) {
            this.GetMaxOfOrderKeyAsync(vMyAreaMainId, null);
        }
        
        public void GetMaxOfOrderKeyAsync(System.Nullable<decimal> vMyAreaMainId, object userState) {
            if ((this.onBeginGetMaxOfOrderKeyDelegate == null)) {
                this.onBeginGetMaxOfOrderKeyDelegate = new BeginOperationDelegate(this.OnBeginGetMaxOfOrderKey);
            }
            if ((this.onEndGetMaxOfOrderKeyDelegate == null)) {
                this.onEndGetMaxOfOrderKeyDelegate = new EndOperationDelegate(this.OnEndGetMaxOfOrderKey);
            }
            if ((this.onGetMaxOfOrderKeyCompletedDelegate == null)) {
                this.onGetMaxOfOrderKeyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxOfOrderKeyCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxOfOrderKeyDelegate, new object[] {
                        vMyAreaMainId}, this.onEndGetMaxOfOrderKeyDelegate, this.onGetMaxOfOrderKeyCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcMyArea.BeginGetMaxOfMyAreaNum(System.Nullable<decimal> vMyAreaMainId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxOfMyAreaNum(vMyAreaMainId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcMyArea.EndGetMaxOfMyAreaNum(System.IAsyncResult result) {
            return base.Channel.EndGetMaxOfMyAreaNum(result);
        }
        
        private System.IAsyncResult OnBeginGetMaxOfMyAreaNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vMyAreaMainId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcMyArea)(this)).BeginGetMaxOfMyAreaNum(vMyAreaMainId, callback, asyncState);
        }
        
        private object[] OnEndGetMaxOfMyAreaNum(System.IAsyncResult result) {
            string retVal = ((svcMyArea)(this)).EndGetMaxOfMyAreaNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMaxOfMyAreaNumCompleted(object state) {
            if ((this.GetMaxOfMyAreaNumCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxOfMyAreaNumCompleted(this, new GetMaxOfMyAreaNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMaxOfMyAreaNumAsync(System.Nullable<decimal> vMyAreaMainId) {
            this.GetMaxOfMyAreaNumAsync(vMyAreaMainId, null);
        }
        
        public void GetMaxOfMyAreaNumAsync(System.Nullable<decimal> vMyAreaMainId, object userState) {
            if ((this.onBeginGetMaxOfMyAreaNumDelegate == null)) {
                this.onBeginGetMaxOfMyAreaNumDelegate = new BeginOperationDelegate(this.OnBeginGetMaxOfMyAreaNum);
            }
            if ((this.onEndGetMaxOfMyAreaNumDelegate == null)) {
                this.onEndGetMaxOfMyAreaNumDelegate = new EndOperationDelegate(this.OnEndGetMaxOfMyAreaNum);
            }
            if ((this.onGetMaxOfMyAreaNumCompletedDelegate == null)) {
                this.onGetMaxOfMyAreaNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxOfMyAreaNumCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxOfMyAreaNumDelegate, new object[] {
                        vMyAreaMainId}, this.onEndGetMaxOfMyAreaNumDelegate, this.onGetMaxOfMyAreaNumCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcMyArea.BeginGetMyAreaMainFlag(System.Nullable<decimal> vMyAreaMainId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMyAreaMainFlag(vMyAreaMainId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string svcMyArea.EndGetMyAreaMainFlag(System.IAsyncResult result) {
            return base.Channel.EndGetMyAreaMainFlag(result);
        }
        
        private System.IAsyncResult OnBeginGetMyAreaMainFlag(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vMyAreaMainId = ((System.Nullable<decimal>)(inValues[0]));
            return ((svcMyArea)(this)).BeginGetMyAreaMainFlag(vMyAreaMainId, callback, asyncState);
        }
        
        private object[] OnEndGetMyAreaMainFlag(System.IAsyncResult result) {
            string retVal = ((svcMyArea)(this)).EndGetMyAreaMainFlag(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMyAreaMainFlagCompleted(object state) {
            if ((this.GetMyAreaMainFlagCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMyAreaMainFlagCompleted(this, new GetMyAreaMainFlagCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMyAreaMainFlagAsync(System.Nullable<decimal> vMyAreaMainId) {
            this.GetMyAreaMainFlagAsync(vMyAreaMainId, null);
        }
        
        public void GetMyAreaMainFlagAsync(System.Nullable<decimal> vMyAreaMainId, object userState) {
            if ((this.onBeginGetMyAreaMainFlagDelegate == null)) {
                this.onBeginGetMyAreaMainFlagDelegate = new BeginOperationDelegate(this.OnBeginGetMyAreaMainFlag);
            }
            if ((this.onEndGetMyAreaMainFlagDelegate == null)) {
                this.onEndGetMyAreaMainFlagDelegate = new EndOperationDelegate(this.OnEndGetMyAreaMainFlag);
            }
            if ((this.onGetMyAreaMainFlagCompletedDelegate == null)) {
                this.onGetMyAreaMainFlagCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMyAreaMainFlagCompleted);
            }
            base.InvokeAsync(this.onBeginGetMyAreaMainFlagDelegate, new object[] {
                        vMyAreaMainId}, this.onEndGetMyAreaMainFlagDelegate, this.onGetMyAreaMainFlagCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult svcMyArea.BeginGetMaxLevel(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxLevel(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int svcMyArea.EndGetMaxLevel(System.IAsyncResult result) {
            return base.Channel.EndGetMaxLevel(result);
        }
        
        private System.IAsyncResult OnBeginGetMaxLevel(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((svcMyArea)(this)).BeginGetMaxLevel(callback, asyncState);
        }
        
        private object[] OnEndGetMaxLevel(System.IAsyncResult result) {
            int retVal = ((svcMyArea)(this)).EndGetMaxLevel(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMaxLevelCompleted(object state) {
            if ((this.GetMaxLevelCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxLevelCompleted(this, new GetMaxLevelCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMaxLevelAsync() {
            this.GetMaxLevelAsync(null);
        }
        
        public void GetMaxLevelAsync(object userState) {
            if ((this.onBeginGetMaxLevelDelegate == null)) {
                this.onBeginGetMaxLevelDelegate = new BeginOperationDelegate(this.OnBeginGetMaxLevel);
            }
            if ((this.onEndGetMaxLevelDelegate == null)) {
                this.onEndGetMaxLevelDelegate = new EndOperationDelegate(this.OnEndGetMaxLevel);
            }
            if ((this.onGetMaxLevelCompletedDelegate == null)) {
                this.onGetMaxLevelCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxLevelCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxLevelDelegate, null, this.onEndGetMaxLevelDelegate, this.onGetMaxLevelCompletedDelegate, userState);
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
        
        protected override RENVAREX.Silverlight.RefMyAreaService.svcMyArea CreateChannel() {
            return new svcMyAreaClientChannel(this);
        }
        
        private class svcMyAreaClientChannel : ChannelBase<RENVAREX.Silverlight.RefMyAreaService.svcMyArea>, RENVAREX.Silverlight.RefMyAreaService.svcMyArea {
            
            public svcMyAreaClientChannel(System.ServiceModel.ClientBase<RENVAREX.Silverlight.RefMyAreaService.svcMyArea> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginreOrderKey(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("reOrderKey", _args, callback, asyncState);
                return _result;
            }
            
            public int EndreOrderKey(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("reOrderKey", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListGenMyArea(decimal ListGenMyArea, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = ListGenMyArea;
                System.IAsyncResult _result = base.BeginInvoke("ListGenMyArea", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenMyArea> EndListGenMyArea(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenMyArea> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenMyArea>)(base.EndInvoke("ListGenMyArea", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListGenMyAreaSub(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("ListGenMyAreaSub", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenMyArea> EndListGenMyAreaSub(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenMyArea> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenMyArea>)(base.EndInvoke("ListGenMyAreaSub", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginIsMyAreaNumExistAll(string vMyAreaNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vMyAreaNum;
                System.IAsyncResult _result = base.BeginInvoke("IsMyAreaNumExistAll", _args, callback, asyncState);
                return _result;
            }
            
            public int EndIsMyAreaNumExistAll(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("IsMyAreaNumExistAll", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSubMyAreaCount(decimal vMyAreaMainID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vMyAreaMainID;
                System.IAsyncResult _result = base.BeginInvoke("SubMyAreaCount", _args, callback, asyncState);
                return _result;
            }
            
            public int EndSubMyAreaCount(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("SubMyAreaCount", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginIsMyAreaNumExistMain(string vMyAreaNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vMyAreaNum;
                System.IAsyncResult _result = base.BeginInvoke("IsMyAreaNumExistMain", _args, callback, asyncState);
                return _result;
            }
            
            public int EndIsMyAreaNumExistMain(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("IsMyAreaNumExistMain", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginIsMyAreaNumExistSub(string vMyAreaNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vMyAreaNum;
                System.IAsyncResult _result = base.BeginInvoke("IsMyAreaNumExistSub", _args, callback, asyncState);
                return _result;
            }
            
            public int EndIsMyAreaNumExistSub(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("IsMyAreaNumExistSub", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMyAreaFromMyAreaNumSub(string vMyAreaNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vMyAreaNum;
                System.IAsyncResult _result = base.BeginInvoke("GetMyAreaFromMyAreaNumSub", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenMyArea> EndGetMyAreaFromMyAreaNumSub(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenMyArea> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenMyArea>)(base.EndInvoke("GetMyAreaFromMyAreaNumSub", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMyAreaFromMyAreaId(System.Nullable<decimal> vMyAreaId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vMyAreaId;
                System.IAsyncResult _result = base.BeginInvoke("GetMyAreaFromMyAreaId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenMyArea> EndGetMyAreaFromMyAreaId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenMyArea> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenMyArea>)(base.EndInvoke("GetMyAreaFromMyAreaId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMyAreaOrderKeyFromMyAreaNum(string vMyAreaNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vMyAreaNum;
                System.IAsyncResult _result = base.BeginInvoke("GetMyAreaOrderKeyFromMyAreaNum", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.RefMyAreaService.GetOrderKey> EndGetMyAreaOrderKeyFromMyAreaNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.RefMyAreaService.GetOrderKey> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.RefMyAreaService.GetOrderKey>)(base.EndInvoke("GetMyAreaOrderKeyFromMyAreaNum", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMyAreaFromMyAreaNumMain(string vMyAreaNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vMyAreaNum;
                System.IAsyncResult _result = base.BeginInvoke("GetMyAreaFromMyAreaNumMain", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenMyArea> EndGetMyAreaFromMyAreaNumMain(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenMyArea> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenMyArea>)(base.EndInvoke("GetMyAreaFromMyAreaNumMain", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMyAreaFromMyAreaNum(string vMyAreaNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vMyAreaNum;
                System.IAsyncResult _result = base.BeginInvoke("GetMyAreaFromMyAreaNum", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenMyArea> EndGetMyAreaFromMyAreaNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenMyArea> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenMyArea>)(base.EndInvoke("GetMyAreaFromMyAreaNum", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetRowOfMyArea(System.Nullable<decimal> vMyAreaId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vMyAreaId;
                System.IAsyncResult _result = base.BeginInvoke("GetRowOfMyArea", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenMyArea> EndGetRowOfMyArea(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenMyArea> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Entities.Reference.GenMyArea>)(base.EndInvoke("GetRowOfMyArea", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSave(RENVAREX.Entities.Reference.GenMyArea vGenMyAreaRecord, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vGenMyAreaRecord;
                System.IAsyncResult _result = base.BeginInvoke("Save", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSave(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Save", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDelete(System.Nullable<decimal> vMyAreaId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vMyAreaId;
                System.IAsyncResult _result = base.BeginInvoke("Delete", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndDelete(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Delete", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMaxOfOrderKey(System.Nullable<decimal> vMyAreaMainId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vMyAreaMainId;
                System.IAsyncResult _result = base.BeginInvoke("GetMaxOfOrderKey", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetMaxOfOrderKey(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetMaxOfOrderKey", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMaxOfMyAreaNum(System.Nullable<decimal> vMyAreaMainId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vMyAreaMainId;
                System.IAsyncResult _result = base.BeginInvoke("GetMaxOfMyAreaNum", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetMaxOfMyAreaNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetMaxOfMyAreaNum", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMyAreaMainFlag(System.Nullable<decimal> vMyAreaMainId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vMyAreaMainId;
                System.IAsyncResult _result = base.BeginInvoke("GetMyAreaMainFlag", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetMyAreaMainFlag(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetMyAreaMainFlag", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMaxLevel(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetMaxLevel", _args, callback, asyncState);
                return _result;
            }
            
            public int EndGetMaxLevel(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("GetMaxLevel", _args, result)));
                return _result;
            }
        }
    }
}

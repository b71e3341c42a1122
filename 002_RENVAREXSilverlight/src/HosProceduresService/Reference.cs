namespace RENVAREX.Silverlight.HosProceduresService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="HosProcedures", Namespace="http://schemas.datacontract.org/2004/07/HIT.SilverlightWCFService.Proc")]
    public partial class HosProcedures : System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> DocIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsDeleteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ProcLevelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProcLineField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProcMainFlagField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProcNumField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProcTitleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProceduresField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UpdateMemoField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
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
        public System.Nullable<decimal> DocId {
            get {
                return this.DocIdField;
            }
            set {
                this.DocIdField = value;
                this.RaisePropertyChanged("DocId");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<bool> IsDelete {
            get {
                return this.IsDeleteField;
            }
            set {
                this.IsDeleteField = value;
                this.RaisePropertyChanged("IsDelete");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ProcLevel {
            get {
                return this.ProcLevelField;
            }
            set {
                this.ProcLevelField = value;
                this.RaisePropertyChanged("ProcLevel");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProcLine {
            get {
                return this.ProcLineField;
            }
            set {
                this.ProcLineField = value;
                this.RaisePropertyChanged("ProcLine");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ProcMainFlag {
            get {
                return this.ProcMainFlagField;
            }
            set {
                this.ProcMainFlagField = value;
                this.RaisePropertyChanged("ProcMainFlag");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ProcNum {
            get {
                return this.ProcNumField;
            }
            set {
                this.ProcNumField = value;
                this.RaisePropertyChanged("ProcNum");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ProcTitle {
            get {
                return this.ProcTitleField;
            }
            set {
                this.ProcTitleField = value;
                this.RaisePropertyChanged("ProcTitle");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Procedures {
            get {
                return this.ProceduresField;
            }
            set {
                this.ProceduresField = value;
                this.RaisePropertyChanged("Procedures");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UpdateMemo {
            get {
                return this.UpdateMemoField;
            }
            set {
                this.UpdateMemoField = value;
                this.RaisePropertyChanged("UpdateMemo");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetOrderKey", Namespace="http://schemas.datacontract.org/2004/07/HIT.SilverlightWCFService.Proc")]
    public partial class GetOrderKey : System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> DocIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> OrderKeyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProceduresField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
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
        public System.Nullable<decimal> DocId {
            get {
                return this.DocIdField;
            }
            set {
                this.DocIdField = value;
                this.RaisePropertyChanged("DocId");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.Nullable<decimal> OrderKey {
            get {
                return this.OrderKeyField;
            }
            set {
                this.OrderKeyField = value;
                this.RaisePropertyChanged("OrderKey");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Procedures {
            get {
                return this.ProceduresField;
            }
            set {
                this.ProceduresField = value;
                this.RaisePropertyChanged("Procedures");
            }
        }
        
        private void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}


namespace RENVAREX.Silverlight.HosProceduresService {
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="HosProceduresService.svcProcedures")]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    public interface svcProcedures {
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcProcedures/reOrderKey", ReplyAction="http://tempuri.org/svcProcedures/reOrderKeyResponse")]
        System.IAsyncResult BeginreOrderKey(System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="result")]
        int EndreOrderKey(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcProcedures/ListHosProcedures", ReplyAction="http://tempuri.org/svcProcedures/ListHosProceduresResponse")]
        System.IAsyncResult BeginListHosProcedures(decimal ListHosProcedures, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="ListHosProcedures")]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosProceduresService.HosProcedures> EndListHosProcedures(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcProcedures/ListHosProceduresSub", ReplyAction="http://tempuri.org/svcProcedures/ListHosProceduresSubResponse")]
        System.IAsyncResult BeginListHosProceduresSub(System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="ListHosProcedures")]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosProceduresService.HosProcedures> EndListHosProceduresSub(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcProcedures/IsProcNumExistAll", ReplyAction="http://tempuri.org/svcProcedures/IsProcNumExistAllResponse")]
        System.IAsyncResult BeginIsProcNumExistAll(string vProcNum, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="result")]
        int EndIsProcNumExistAll(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcProcedures/SubProceduresCount", ReplyAction="http://tempuri.org/svcProcedures/SubProceduresCountResponse")]
        System.IAsyncResult BeginSubProceduresCount(decimal vProcMainID, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="result")]
        int EndSubProceduresCount(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcProcedures/IsProcNumExistMain", ReplyAction="http://tempuri.org/svcProcedures/IsProcNumExistMainResponse")]
        System.IAsyncResult BeginIsProcNumExistMain(string vProcNum, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="result")]
        int EndIsProcNumExistMain(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcProcedures/IsProcNumExistSub", ReplyAction="http://tempuri.org/svcProcedures/IsProcNumExistSubResponse")]
        System.IAsyncResult BeginIsProcNumExistSub(string vProcNum, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="result")]
        int EndIsProcNumExistSub(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcProcedures/GetProcFromProcNumSub", ReplyAction="http://tempuri.org/svcProcedures/GetProcFromProcNumSubResponse")]
        System.IAsyncResult BeginGetProcFromProcNumSub(string vProcNum, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="result")]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosProceduresService.HosProcedures> EndGetProcFromProcNumSub(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcProcedures/GetProcFromProcId", ReplyAction="http://tempuri.org/svcProcedures/GetProcFromProcIdResponse")]
        System.IAsyncResult BeginGetProcFromProcId(System.Nullable<decimal> vProcId, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="result")]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosProceduresService.HosProcedures> EndGetProcFromProcId(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcProcedures/GetProcOrderKeyFromProcNum", ReplyAction="http://tempuri.org/svcProcedures/GetProcOrderKeyFromProcNumResponse")]
        System.IAsyncResult BeginGetProcOrderKeyFromProcNum(string vProcNum, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="result")]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosProceduresService.GetOrderKey> EndGetProcOrderKeyFromProcNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcProcedures/GetProcFromProcNumMain", ReplyAction="http://tempuri.org/svcProcedures/GetProcFromProcNumMainResponse")]
        System.IAsyncResult BeginGetProcFromProcNumMain(string vProcNum, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="result")]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosProceduresService.HosProcedures> EndGetProcFromProcNumMain(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcProcedures/GetProcFromProcNum", ReplyAction="http://tempuri.org/svcProcedures/GetProcFromProcNumResponse")]
        System.IAsyncResult BeginGetProcFromProcNum(string vProcNum, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="result")]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosProceduresService.HosProcedures> EndGetProcFromProcNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcProcedures/GetRowOfProc", ReplyAction="http://tempuri.org/svcProcedures/GetRowOfProcResponse")]
        System.IAsyncResult BeginGetRowOfProc(System.Nullable<decimal> vProcId, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="result")]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosProceduresService.HosProcedures> EndGetRowOfProc(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcProcedures/Save", ReplyAction="http://tempuri.org/svcProcedures/SaveResponse")]
        System.IAsyncResult BeginSave(RENVAREX.Silverlight.HosProceduresService.HosProcedures vHosProceduresRecord, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="result")]
        System.Nullable<decimal> EndSave(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcProcedures/Delete", ReplyAction="http://tempuri.org/svcProcedures/DeleteResponse")]
        System.IAsyncResult BeginDelete(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="result")]
        System.Nullable<decimal> EndDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcProcedures/GetMaxOfOrderKey", ReplyAction="http://tempuri.org/svcProcedures/GetMaxOfOrderKeyResponse")]
        System.IAsyncResult BeginGetMaxOfOrderKey(System.Nullable<decimal> vProcMainId, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="result")]
        string EndGetMaxOfOrderKey(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcProcedures/GetMaxOfProcNum", ReplyAction="http://tempuri.org/svcProcedures/GetMaxOfProcNumResponse")]
        System.IAsyncResult BeginGetMaxOfProcNum(System.Nullable<decimal> vProcMainId, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="result")]
        string EndGetMaxOfProcNum(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcProcedures/GetProcMainFlag", ReplyAction="http://tempuri.org/svcProcedures/GetProcMainFlagResponse")]
        System.IAsyncResult BeginGetProcMainFlag(System.Nullable<decimal> vProcMainId, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="result")]
        string EndGetProcMainFlag(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcProcedures/GetMaxLevel", ReplyAction="http://tempuri.org/svcProcedures/GetMaxLevelResponse")]
        System.IAsyncResult BeginGetMaxLevel(System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="result")]
        int EndGetMaxLevel(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcProcedures/GetAllProceduresPersonalProcedures", ReplyAction="http://tempuri.org/svcProcedures/GetAllProceduresPersonalProceduresResponse")]
        System.IAsyncResult BeginGetAllProceduresPersonalProcedures(System.Nullable<decimal> vDrId, bool vIsAdminUser, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="result")]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosProceduresService.HosProcedures> EndGetAllProceduresPersonalProcedures(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcProcedures/SavePersonalProcedure", ReplyAction="http://tempuri.org/svcProcedures/SavePersonalProcedureResponse")]
        System.IAsyncResult BeginSavePersonalProcedure(RENVAREX.Silverlight.HosProceduresService.HosProcedures vHosProceduresRecord, bool vIsAdminUser, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="result")]
        System.Nullable<decimal> EndSavePersonalProcedure(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/svcProcedures/GetDPersonalProcedure", ReplyAction="http://tempuri.org/svcProcedures/GetDPersonalProcedureResponse")]
        System.IAsyncResult BeginGetDPersonalProcedure(System.Nullable<decimal> vProcId, System.AsyncCallback callback, object asyncState);
        
        [return: System.ServiceModel.MessageParameterAttribute(Name="result")]
        RENVAREX.Silverlight.HosProceduresService.HosProcedures EndGetDPersonalProcedure(System.IAsyncResult result);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface svcProceduresChannel : RENVAREX.Silverlight.HosProceduresService.svcProcedures, System.ServiceModel.IClientChannel {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class svcProceduresClient : System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>, RENVAREX.Silverlight.HosProceduresService.svcProcedures {
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.BeginOperationDelegate onBeginreOrderKeyDelegate;

        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.EndOperationDelegate onEndreOrderKeyDelegate;

        private System.Threading.SendOrPostCallback onreOrderKeyCompletedDelegate;

        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.BeginOperationDelegate onBeginListHosProceduresDelegate;

        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.EndOperationDelegate onEndListHosProceduresDelegate;

        private System.Threading.SendOrPostCallback onListHosProceduresCompletedDelegate;

        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.BeginOperationDelegate onBeginListHosProceduresSubDelegate;

        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.EndOperationDelegate onEndListHosProceduresSubDelegate;

        private System.Threading.SendOrPostCallback onListHosProceduresSubCompletedDelegate;

        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.BeginOperationDelegate onBeginIsProcNumExistAllDelegate;

        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.EndOperationDelegate onEndIsProcNumExistAllDelegate;

        private System.Threading.SendOrPostCallback onIsProcNumExistAllCompletedDelegate;

        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.BeginOperationDelegate onBeginSubProceduresCountDelegate;

        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.EndOperationDelegate onEndSubProceduresCountDelegate;

        private System.Threading.SendOrPostCallback onSubProceduresCountCompletedDelegate;

        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.BeginOperationDelegate onBeginIsProcNumExistMainDelegate;

        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.EndOperationDelegate onEndIsProcNumExistMainDelegate;

        private System.Threading.SendOrPostCallback onIsProcNumExistMainCompletedDelegate;

        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.BeginOperationDelegate onBeginIsProcNumExistSubDelegate;

        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.EndOperationDelegate onEndIsProcNumExistSubDelegate;

        private System.Threading.SendOrPostCallback onIsProcNumExistSubCompletedDelegate;

        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.BeginOperationDelegate onBeginGetProcFromProcNumSubDelegate;

        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.EndOperationDelegate onEndGetProcFromProcNumSubDelegate;

        private System.Threading.SendOrPostCallback onGetProcFromProcNumSubCompletedDelegate;

        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.BeginOperationDelegate onBeginGetProcFromProcIdDelegate;

        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.EndOperationDelegate onEndGetProcFromProcIdDelegate;

        private System.Threading.SendOrPostCallback onGetProcFromProcIdCompletedDelegate;

        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.BeginOperationDelegate onBeginGetProcOrderKeyFromProcNumDelegate;

        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.EndOperationDelegate onEndGetProcOrderKeyFromProcNumDelegate;

        private System.Threading.SendOrPostCallback onGetProcOrderKeyFromProcNumCompletedDelegate;

        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.BeginOperationDelegate onBeginGetProcFromProcNumMainDelegate;

        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.EndOperationDelegate onEndGetProcFromProcNumMainDelegate;

        private System.Threading.SendOrPostCallback onGetProcFromProcNumMainCompletedDelegate;

        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.BeginOperationDelegate onBeginGetProcFromProcNumDelegate;

        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.EndOperationDelegate onEndGetProcFromProcNumDelegate;

        private System.Threading.SendOrPostCallback onGetProcFromProcNumCompletedDelegate;

        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.BeginOperationDelegate onBeginGetRowOfProcDelegate;

        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.EndOperationDelegate onEndGetRowOfProcDelegate;

        private System.Threading.SendOrPostCallback onGetRowOfProcCompletedDelegate;

        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.BeginOperationDelegate onBeginSaveDelegate;

        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.EndOperationDelegate onEndSaveDelegate;

        private System.Threading.SendOrPostCallback onSaveCompletedDelegate;

        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.BeginOperationDelegate onBeginDeleteDelegate;

        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.EndOperationDelegate onEndDeleteDelegate;

        private System.Threading.SendOrPostCallback onDeleteCompletedDelegate;

        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.BeginOperationDelegate onBeginGetMaxOfOrderKeyDelegate;

        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.EndOperationDelegate onEndGetMaxOfOrderKeyDelegate;

        private System.Threading.SendOrPostCallback onGetMaxOfOrderKeyCompletedDelegate;

        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.BeginOperationDelegate onBeginGetMaxOfProcNumDelegate;

        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.EndOperationDelegate onEndGetMaxOfProcNumDelegate;

        private System.Threading.SendOrPostCallback onGetMaxOfProcNumCompletedDelegate;

        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.BeginOperationDelegate onBeginGetProcMainFlagDelegate;

        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.EndOperationDelegate onEndGetProcMainFlagDelegate;

        private System.Threading.SendOrPostCallback onGetProcMainFlagCompletedDelegate;

        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.BeginOperationDelegate onBeginGetMaxLevelDelegate;

        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.EndOperationDelegate onEndGetMaxLevelDelegate;

        private System.Threading.SendOrPostCallback onGetMaxLevelCompletedDelegate;

        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.BeginOperationDelegate onBeginGetAllProceduresPersonalProceduresDelegate;

        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.EndOperationDelegate onEndGetAllProceduresPersonalProceduresDelegate;

        private System.Threading.SendOrPostCallback onGetAllProceduresPersonalProceduresCompletedDelegate;

        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.BeginOperationDelegate onBeginSavePersonalProcedureDelegate;

        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.EndOperationDelegate onEndSavePersonalProcedureDelegate;

        private System.Threading.SendOrPostCallback onSavePersonalProcedureCompletedDelegate;

        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.BeginOperationDelegate onBeginGetDPersonalProcedureDelegate;

        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.EndOperationDelegate onEndGetDPersonalProcedureDelegate;

        private System.Threading.SendOrPostCallback onGetDPersonalProcedureCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public svcProceduresClient() {
        }
        
        public svcProceduresClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public svcProceduresClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcProceduresClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public svcProceduresClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpCookieC" +
                            "ontainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<reOrderKeyCompletedEventArgs> reOrderKeyCompleted;
        
        public event System.EventHandler<ListHosProceduresCompletedEventArgs> ListHosProceduresCompleted;
        
        public event System.EventHandler<ListHosProceduresSubCompletedEventArgs> ListHosProceduresSubCompleted;
        
        public event System.EventHandler<IsProcNumExistAllCompletedEventArgs> IsProcNumExistAllCompleted;
        
        public event System.EventHandler<SubProceduresCountCompletedEventArgs> SubProceduresCountCompleted;
        
        public event System.EventHandler<IsProcNumExistMainCompletedEventArgs> IsProcNumExistMainCompleted;
        
        public event System.EventHandler<IsProcNumExistSubCompletedEventArgs> IsProcNumExistSubCompleted;
        
        public event System.EventHandler<GetProcFromProcNumSubCompletedEventArgs> GetProcFromProcNumSubCompleted;
        
        public event System.EventHandler<GetProcFromProcIdCompletedEventArgs> GetProcFromProcIdCompleted;
        
        public event System.EventHandler<GetProcOrderKeyFromProcNumCompletedEventArgs> GetProcOrderKeyFromProcNumCompleted;
        
        public event System.EventHandler<GetProcFromProcNumMainCompletedEventArgs> GetProcFromProcNumMainCompleted;
        
        public event System.EventHandler<GetProcFromProcNumCompletedEventArgs> GetProcFromProcNumCompleted;
        
        public event System.EventHandler<GetRowOfProcCompletedEventArgs> GetRowOfProcCompleted;
        
        public event System.EventHandler<SaveCompletedEventArgs> SaveCompleted;
        
        public event System.EventHandler<DeleteCompletedEventArgs> DeleteCompleted;
        
        public event System.EventHandler<GetMaxOfOrderKeyCompletedEventArgs> GetMaxOfOrderKeyCompleted;
        
        public event System.EventHandler<GetMaxOfProcNumCompletedEventArgs> GetMaxOfProcNumCompleted;
        
        public event System.EventHandler<GetProcMainFlagCompletedEventArgs> GetProcMainFlagCompleted;
        
        public event System.EventHandler<GetMaxLevelCompletedEventArgs> GetMaxLevelCompleted;
        
        public event System.EventHandler<GetAllProceduresPersonalProceduresCompletedEventArgs> GetAllProceduresPersonalProceduresCompleted;
        
        public event System.EventHandler<SavePersonalProcedureCompletedEventArgs> SavePersonalProcedureCompleted;
        
        public event System.EventHandler<GetDPersonalProcedureCompletedEventArgs> GetDPersonalProcedureCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosProceduresService.svcProcedures.BeginreOrderKey(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginreOrderKey(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int RENVAREX.Silverlight.HosProceduresService.svcProcedures.EndreOrderKey(System.IAsyncResult result) {
            return base.Channel.EndreOrderKey(result);
        }
        
        private System.IAsyncResult OnBeginreOrderKey(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.HosProceduresService.svcProcedures)(this)).BeginreOrderKey(callback, asyncState);
        }
        
        private object[] OnEndreOrderKey(System.IAsyncResult result) {
            int retVal = ((RENVAREX.Silverlight.HosProceduresService.svcProcedures)(this)).EndreOrderKey(result);
            return new object[] {
                    retVal};
        }
        
        private void OnreOrderKeyCompleted(object state) {
            if ((this.reOrderKeyCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.InvokeAsyncCompletedEventArgs)(state));
                this.reOrderKeyCompleted(this, new reOrderKeyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void reOrderKeyAsync() {
            this.reOrderKeyAsync(null);
        }
        
        public void reOrderKeyAsync(object userState) {
            if ((this.onBeginreOrderKeyDelegate == null)) {
                this.onBeginreOrderKeyDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.BeginOperationDelegate(this.OnBeginreOrderKey);
            }
            if ((this.onEndreOrderKeyDelegate == null)) {
                this.onEndreOrderKeyDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.EndOperationDelegate(this.OnEndreOrderKey);
            }
            if ((this.onreOrderKeyCompletedDelegate == null)) {
                this.onreOrderKeyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnreOrderKeyCompleted);
            }
            base.InvokeAsync(this.onBeginreOrderKeyDelegate, null, this.onEndreOrderKeyDelegate, this.onreOrderKeyCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosProceduresService.svcProcedures.BeginListHosProcedures(decimal ListHosProcedures, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListHosProcedures(ListHosProcedures, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosProceduresService.HosProcedures> RENVAREX.Silverlight.HosProceduresService.svcProcedures.EndListHosProcedures(System.IAsyncResult result) {
            return base.Channel.EndListHosProcedures(result);
        }
        
        private System.IAsyncResult OnBeginListHosProcedures(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal ListHosProcedures = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.HosProceduresService.svcProcedures)(this)).BeginListHosProcedures(ListHosProcedures, callback, asyncState);
        }
        
        private object[] OnEndListHosProcedures(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosProceduresService.HosProcedures> retVal = ((RENVAREX.Silverlight.HosProceduresService.svcProcedures)(this)).EndListHosProcedures(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListHosProceduresCompleted(object state) {
            if ((this.ListHosProceduresCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.InvokeAsyncCompletedEventArgs)(state));
                this.ListHosProceduresCompleted(this, new ListHosProceduresCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListHosProceduresAsync(decimal ListHosProcedures) {
            this.ListHosProceduresAsync(ListHosProcedures, null);
        }
        
        public void ListHosProceduresAsync(decimal ListHosProcedures, object userState) {
            if ((this.onBeginListHosProceduresDelegate == null)) {
                this.onBeginListHosProceduresDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.BeginOperationDelegate(this.OnBeginListHosProcedures);
            }
            if ((this.onEndListHosProceduresDelegate == null)) {
                this.onEndListHosProceduresDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.EndOperationDelegate(this.OnEndListHosProcedures);
            }
            if ((this.onListHosProceduresCompletedDelegate == null)) {
                this.onListHosProceduresCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListHosProceduresCompleted);
            }
            base.InvokeAsync(this.onBeginListHosProceduresDelegate, new object[] {
                        ListHosProcedures}, this.onEndListHosProceduresDelegate, this.onListHosProceduresCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosProceduresService.svcProcedures.BeginListHosProceduresSub(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListHosProceduresSub(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosProceduresService.HosProcedures> RENVAREX.Silverlight.HosProceduresService.svcProcedures.EndListHosProceduresSub(System.IAsyncResult result) {
            return base.Channel.EndListHosProceduresSub(result);
        }
        
        private System.IAsyncResult OnBeginListHosProceduresSub(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.HosProceduresService.svcProcedures)(this)).BeginListHosProceduresSub(callback, asyncState);
        }
        
        private object[] OnEndListHosProceduresSub(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosProceduresService.HosProcedures> retVal = ((RENVAREX.Silverlight.HosProceduresService.svcProcedures)(this)).EndListHosProceduresSub(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListHosProceduresSubCompleted(object state) {
            if ((this.ListHosProceduresSubCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.InvokeAsyncCompletedEventArgs)(state));
                this.ListHosProceduresSubCompleted(this, new ListHosProceduresSubCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListHosProceduresSubAsync() {
            this.ListHosProceduresSubAsync(null);
        }
        
        public void ListHosProceduresSubAsync(object userState) {
            if ((this.onBeginListHosProceduresSubDelegate == null)) {
                this.onBeginListHosProceduresSubDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.BeginOperationDelegate(this.OnBeginListHosProceduresSub);
            }
            if ((this.onEndListHosProceduresSubDelegate == null)) {
                this.onEndListHosProceduresSubDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.EndOperationDelegate(this.OnEndListHosProceduresSub);
            }
            if ((this.onListHosProceduresSubCompletedDelegate == null)) {
                this.onListHosProceduresSubCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListHosProceduresSubCompleted);
            }
            base.InvokeAsync(this.onBeginListHosProceduresSubDelegate, null, this.onEndListHosProceduresSubDelegate, this.onListHosProceduresSubCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosProceduresService.svcProcedures.BeginIsProcNumExistAll(string vProcNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIsProcNumExistAll(vProcNum, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int RENVAREX.Silverlight.HosProceduresService.svcProcedures.EndIsProcNumExistAll(System.IAsyncResult result) {
            return base.Channel.EndIsProcNumExistAll(result);
        }
        
        private System.IAsyncResult OnBeginIsProcNumExistAll(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vProcNum = ((string)(inValues[0]));
            return ((RENVAREX.Silverlight.HosProceduresService.svcProcedures)(this)).BeginIsProcNumExistAll(vProcNum, callback, asyncState);
        }
        
        private object[] OnEndIsProcNumExistAll(System.IAsyncResult result) {
            int retVal = ((RENVAREX.Silverlight.HosProceduresService.svcProcedures)(this)).EndIsProcNumExistAll(result);
            return new object[] {
                    retVal};
        }
        
        private void OnIsProcNumExistAllCompleted(object state) {
            if ((this.IsProcNumExistAllCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.InvokeAsyncCompletedEventArgs)(state));
                this.IsProcNumExistAllCompleted(this, new IsProcNumExistAllCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void IsProcNumExistAllAsync(string vProcNum) {
            this.IsProcNumExistAllAsync(vProcNum, null);
        }
        
        public void IsProcNumExistAllAsync(string vProcNum, object userState) {
            if ((this.onBeginIsProcNumExistAllDelegate == null)) {
                this.onBeginIsProcNumExistAllDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.BeginOperationDelegate(this.OnBeginIsProcNumExistAll);
            }
            if ((this.onEndIsProcNumExistAllDelegate == null)) {
                this.onEndIsProcNumExistAllDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.EndOperationDelegate(this.OnEndIsProcNumExistAll);
            }
            if ((this.onIsProcNumExistAllCompletedDelegate == null)) {
                this.onIsProcNumExistAllCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIsProcNumExistAllCompleted);
            }
            base.InvokeAsync(this.onBeginIsProcNumExistAllDelegate, new object[] {
                        vProcNum}, this.onEndIsProcNumExistAllDelegate, this.onIsProcNumExistAllCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosProceduresService.svcProcedures.BeginSubProceduresCount(decimal vProcMainID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSubProceduresCount(vProcMainID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int RENVAREX.Silverlight.HosProceduresService.svcProcedures.EndSubProceduresCount(System.IAsyncResult result) {
            return base.Channel.EndSubProceduresCount(result);
        }
        
        private System.IAsyncResult OnBeginSubProceduresCount(object[] inValues, System.AsyncCallback callback, object asyncState) {
            decimal vProcMainID = ((decimal)(inValues[0]));
            return ((RENVAREX.Silverlight.HosProceduresService.svcProcedures)(this)).BeginSubProceduresCount(vProcMainID, callback, asyncState);
        }
        
        private object[] OnEndSubProceduresCount(System.IAsyncResult result) {
            int retVal = ((RENVAREX.Silverlight.HosProceduresService.svcProcedures)(this)).EndSubProceduresCount(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSubProceduresCountCompleted(object state) {
            if ((this.SubProceduresCountCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.InvokeAsyncCompletedEventArgs)(state));
                this.SubProceduresCountCompleted(this, new SubProceduresCountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SubProceduresCountAsync(decimal vProcMainID) {
            this.SubProceduresCountAsync(vProcMainID, null);
        }
        
        public void SubProceduresCountAsync(decimal vProcMainID, object userState) {
            if ((this.onBeginSubProceduresCountDelegate == null)) {
                this.onBeginSubProceduresCountDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.BeginOperationDelegate(this.OnBeginSubProceduresCount);
            }
            if ((this.onEndSubProceduresCountDelegate == null)) {
                this.onEndSubProceduresCountDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.EndOperationDelegate(this.OnEndSubProceduresCount);
            }
            if ((this.onSubProceduresCountCompletedDelegate == null)) {
                this.onSubProceduresCountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSubProceduresCountCompleted);
            }
            base.InvokeAsync(this.onBeginSubProceduresCountDelegate, new object[] {
                        vProcMainID}, this.onEndSubProceduresCountDelegate, this.onSubProceduresCountCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosProceduresService.svcProcedures.BeginIsProcNumExistMain(string vProcNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIsProcNumExistMain(vProcNum, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int RENVAREX.Silverlight.HosProceduresService.svcProcedures.EndIsProcNumExistMain(System.IAsyncResult result) {
            return base.Channel.EndIsProcNumExistMain(result);
        }
        
        private System.IAsyncResult OnBeginIsProcNumExistMain(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vProcNum = ((string)(inValues[0]));
            return ((RENVAREX.Silverlight.HosProceduresService.svcProcedures)(this)).BeginIsProcNumExistMain(vProcNum, callback, asyncState);
        }
        
        private object[] OnEndIsProcNumExistMain(System.IAsyncResult result) {
            int retVal = ((RENVAREX.Silverlight.HosProceduresService.svcProcedures)(this)).EndIsProcNumExistMain(result);
            return new object[] {
                    retVal};
        }
        
        private void OnIsProcNumExistMainCompleted(object state) {
            if ((this.IsProcNumExistMainCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.InvokeAsyncCompletedEventArgs)(state));
                this.IsProcNumExistMainCompleted(this, new IsProcNumExistMainCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void IsProcNumExistMainAsync(string vProcNum) {
            this.IsProcNumExistMainAsync(vProcNum, null);
        }
        
        public void IsProcNumExistMainAsync(string vProcNum, object userState) {
            if ((this.onBeginIsProcNumExistMainDelegate == null)) {
                this.onBeginIsProcNumExistMainDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.BeginOperationDelegate(this.OnBeginIsProcNumExistMain);
            }
            if ((this.onEndIsProcNumExistMainDelegate == null)) {
                this.onEndIsProcNumExistMainDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.EndOperationDelegate(this.OnEndIsProcNumExistMain);
            }
            if ((this.onIsProcNumExistMainCompletedDelegate == null)) {
                this.onIsProcNumExistMainCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIsProcNumExistMainCompleted);
            }
            base.InvokeAsync(this.onBeginIsProcNumExistMainDelegate, new object[] {
                        vProcNum}, this.onEndIsProcNumExistMainDelegate, this.onIsProcNumExistMainCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosProceduresService.svcProcedures.BeginIsProcNumExistSub(string vProcNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIsProcNumExistSub(vProcNum, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int RENVAREX.Silverlight.HosProceduresService.svcProcedures.EndIsProcNumExistSub(System.IAsyncResult result) {
            return base.Channel.EndIsProcNumExistSub(result);
        }
        
        private System.IAsyncResult OnBeginIsProcNumExistSub(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vProcNum = ((string)(inValues[0]));
            return ((RENVAREX.Silverlight.HosProceduresService.svcProcedures)(this)).BeginIsProcNumExistSub(vProcNum, callback, asyncState);
        }
        
        private object[] OnEndIsProcNumExistSub(System.IAsyncResult result) {
            int retVal = ((RENVAREX.Silverlight.HosProceduresService.svcProcedures)(this)).EndIsProcNumExistSub(result);
            return new object[] {
                    retVal};
        }
        
        private void OnIsProcNumExistSubCompleted(object state) {
            if ((this.IsProcNumExistSubCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.InvokeAsyncCompletedEventArgs)(state));
                this.IsProcNumExistSubCompleted(this, new IsProcNumExistSubCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void IsProcNumExistSubAsync(string vProcNum) {
            this.IsProcNumExistSubAsync(vProcNum, null);
        }
        
        public void IsProcNumExistSubAsync(string vProcNum, object userState) {
            if ((this.onBeginIsProcNumExistSubDelegate == null)) {
                this.onBeginIsProcNumExistSubDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.BeginOperationDelegate(this.OnBeginIsProcNumExistSub);
            }
            if ((this.onEndIsProcNumExistSubDelegate == null)) {
                this.onEndIsProcNumExistSubDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.EndOperationDelegate(this.OnEndIsProcNumExistSub);
            }
            if ((this.onIsProcNumExistSubCompletedDelegate == null)) {
                this.onIsProcNumExistSubCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIsProcNumExistSubCompleted);
            }
            base.InvokeAsync(this.onBeginIsProcNumExistSubDelegate, new object[] {
                        vProcNum}, this.onEndIsProcNumExistSubDelegate, this.onIsProcNumExistSubCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosProceduresService.svcProcedures.BeginGetProcFromProcNumSub(string vProcNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetProcFromProcNumSub(vProcNum, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosProceduresService.HosProcedures> RENVAREX.Silverlight.HosProceduresService.svcProcedures.EndGetProcFromProcNumSub(System.IAsyncResult result) {
            return base.Channel.EndGetProcFromProcNumSub(result);
        }
        
        private System.IAsyncResult OnBeginGetProcFromProcNumSub(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vProcNum = ((string)(inValues[0]));
            return ((RENVAREX.Silverlight.HosProceduresService.svcProcedures)(this)).BeginGetProcFromProcNumSub(vProcNum, callback, asyncState);
        }
        
        private object[] OnEndGetProcFromProcNumSub(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosProceduresService.HosProcedures> retVal = ((RENVAREX.Silverlight.HosProceduresService.svcProcedures)(this)).EndGetProcFromProcNumSub(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetProcFromProcNumSubCompleted(object state) {
            if ((this.GetProcFromProcNumSubCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.InvokeAsyncCompletedEventArgs)(state));
                this.GetProcFromProcNumSubCompleted(this, new GetProcFromProcNumSubCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetProcFromProcNumSubAsync(string vProcNum) {
            this.GetProcFromProcNumSubAsync(vProcNum, null);
        }
        
        public void GetProcFromProcNumSubAsync(string vProcNum, object userState) {
            if ((this.onBeginGetProcFromProcNumSubDelegate == null)) {
                this.onBeginGetProcFromProcNumSubDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.BeginOperationDelegate(this.OnBeginGetProcFromProcNumSub);
            }
            if ((this.onEndGetProcFromProcNumSubDelegate == null)) {
                this.onEndGetProcFromProcNumSubDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.EndOperationDelegate(this.OnEndGetProcFromProcNumSub);
            }
            if ((this.onGetProcFromProcNumSubCompletedDelegate == null)) {
                this.onGetProcFromProcNumSubCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetProcFromProcNumSubCompleted);
            }
            base.InvokeAsync(this.onBeginGetProcFromProcNumSubDelegate, new object[] {
                        vProcNum}, this.onEndGetProcFromProcNumSubDelegate, this.onGetProcFromProcNumSubCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosProceduresService.svcProcedures.BeginGetProcFromProcId(System.Nullable<decimal> vProcId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetProcFromProcId(vProcId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosProceduresService.HosProcedures> RENVAREX.Silverlight.HosProceduresService.svcProcedures.EndGetProcFromProcId(System.IAsyncResult result) {
            return base.Channel.EndGetProcFromProcId(result);
        }
        
        private System.IAsyncResult OnBeginGetProcFromProcId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vProcId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.HosProceduresService.svcProcedures)(this)).BeginGetProcFromProcId(vProcId, callback, asyncState);
        }
        
        private object[] OnEndGetProcFromProcId(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosProceduresService.HosProcedures> retVal = ((RENVAREX.Silverlight.HosProceduresService.svcProcedures)(this)).EndGetProcFromProcId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetProcFromProcIdCompleted(object state) {
            if ((this.GetProcFromProcIdCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.InvokeAsyncCompletedEventArgs)(state));
                this.GetProcFromProcIdCompleted(this, new GetProcFromProcIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetProcFromProcIdAsync(System.Nullable<decimal> vProcId) {
            this.GetProcFromProcIdAsync(vProcId, null);
        }
        
        public void GetProcFromProcIdAsync(System.Nullable<decimal> vProcId, object userState) {
            if ((this.onBeginGetProcFromProcIdDelegate == null)) {
                this.onBeginGetProcFromProcIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.BeginOperationDelegate(this.OnBeginGetProcFromProcId);
            }
            if ((this.onEndGetProcFromProcIdDelegate == null)) {
                this.onEndGetProcFromProcIdDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.EndOperationDelegate(this.OnEndGetProcFromProcId);
            }
            if ((this.onGetProcFromProcIdCompletedDelegate == null)) {
                this.onGetProcFromProcIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetProcFromProcIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetProcFromProcIdDelegate, new object[] {
                        vProcId}, this.onEndGetProcFromProcIdDelegate, this.onGetProcFromProcIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosProceduresService.svcProcedures.BeginGetProcOrderKeyFromProcNum(string vProcNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetProcOrderKeyFromProcNum(vProcNum, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosProceduresService.GetOrderKey> RENVAREX.Silverlight.HosProceduresService.svcProcedures.EndGetProcOrderKeyFromProcNum(System.IAsyncResult result) {
            return base.Channel.EndGetProcOrderKeyFromProcNum(result);
        }
        
        private System.IAsyncResult OnBeginGetProcOrderKeyFromProcNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vProcNum = ((string)(inValues[0]));
            return ((RENVAREX.Silverlight.HosProceduresService.svcProcedures)(this)).BeginGetProcOrderKeyFromProcNum(vProcNum, callback, asyncState);
        }
        
        private object[] OnEndGetProcOrderKeyFromProcNum(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosProceduresService.GetOrderKey> retVal = ((RENVAREX.Silverlight.HosProceduresService.svcProcedures)(this)).EndGetProcOrderKeyFromProcNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetProcOrderKeyFromProcNumCompleted(object state) {
            if ((this.GetProcOrderKeyFromProcNumCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.InvokeAsyncCompletedEventArgs)(state));
                this.GetProcOrderKeyFromProcNumCompleted(this, new GetProcOrderKeyFromProcNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetProcOrderKeyFromProcNumAsync(string vProcNum) {
            this.GetProcOrderKeyFromProcNumAsync(vProcNum, null);
        }
        
        public void GetProcOrderKeyFromProcNumAsync(string vProcNum, object userState) {
            if ((this.onBeginGetProcOrderKeyFromProcNumDelegate == null)) {
                this.onBeginGetProcOrderKeyFromProcNumDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.BeginOperationDelegate(this.OnBeginGetProcOrderKeyFromProcNum);
            }
            if ((this.onEndGetProcOrderKeyFromProcNumDelegate == null)) {
                this.onEndGetProcOrderKeyFromProcNumDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.EndOperationDelegate(this.OnEndGetProcOrderKeyFromProcNum);
            }
            if ((this.onGetProcOrderKeyFromProcNumCompletedDelegate == null)) {
                this.onGetProcOrderKeyFromProcNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetProcOrderKeyFromProcNumCompleted);
            }
            base.InvokeAsync(this.onBeginGetProcOrderKeyFromProcNumDelegate, new object[] {
                        vProcNum}, this.onEndGetProcOrderKeyFromProcNumDelegate, this.onGetProcOrderKeyFromProcNumCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosProceduresService.svcProcedures.BeginGetProcFromProcNumMain(string vProcNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetProcFromProcNumMain(vProcNum, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosProceduresService.HosProcedures> RENVAREX.Silverlight.HosProceduresService.svcProcedures.EndGetProcFromProcNumMain(System.IAsyncResult result) {
            return base.Channel.EndGetProcFromProcNumMain(result);
        }
        
        private System.IAsyncResult OnBeginGetProcFromProcNumMain(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vProcNum = ((string)(inValues[0]));
            return ((RENVAREX.Silverlight.HosProceduresService.svcProcedures)(this)).BeginGetProcFromProcNumMain(vProcNum, callback, asyncState);
        }
        
        private object[] OnEndGetProcFromProcNumMain(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosProceduresService.HosProcedures> retVal = ((RENVAREX.Silverlight.HosProceduresService.svcProcedures)(this)).EndGetProcFromProcNumMain(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetProcFromProcNumMainCompleted(object state) {
            if ((this.GetProcFromProcNumMainCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.InvokeAsyncCompletedEventArgs)(state));
                this.GetProcFromProcNumMainCompleted(this, new GetProcFromProcNumMainCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetProcFromProcNumMainAsync(string vProcNum) {
            this.GetProcFromProcNumMainAsync(vProcNum, null);
        }
        
        public void GetProcFromProcNumMainAsync(string vProcNum, object userState) {
            if ((this.onBeginGetProcFromProcNumMainDelegate == null)) {
                this.onBeginGetProcFromProcNumMainDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.BeginOperationDelegate(this.OnBeginGetProcFromProcNumMain);
            }
            if ((this.onEndGetProcFromProcNumMainDelegate == null)) {
                this.onEndGetProcFromProcNumMainDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.EndOperationDelegate(this.OnEndGetProcFromProcNumMain);
            }
            if ((this.onGetProcFromProcNumMainCompletedDelegate == null)) {
                this.onGetProcFromProcNumMainCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetProcFromProcNumMainCompleted);
            }
            base.InvokeAsync(this.onBeginGetProcFromProcNumMainDelegate, new object[] {
                        vProcNum}, this.onEndGetProcFromProcNumMainDelegate, this.onGetProcFromProcNumMainCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosProceduresService.svcProcedures.BeginGetProcFromProcNum(string vProcNum, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetProcFromProcNum(vProcNum, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosProceduresService.HosProcedures> RENVAREX.Silverlight.HosProceduresService.svcProcedures.EndGetProcFromProcNum(System.IAsyncResult result) {
            return base.Channel.EndGetProcFromProcNum(result);
        }
        
        private System.IAsyncResult OnBeginGetProcFromProcNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vProcNum = ((string)(inValues[0]));
            return ((RENVAREX.Silverlight.HosProceduresService.svcProcedures)(this)).BeginGetProcFromProcNum(vProcNum, callback, asyncState);
        }
        
        private object[] OnEndGetProcFromProcNum(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosProceduresService.HosProcedures> retVal = ((RENVAREX.Silverlight.HosProceduresService.svcProcedures)(this)).EndGetProcFromProcNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetProcFromProcNumCompleted(object state) {
            if ((this.GetProcFromProcNumCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.InvokeAsyncCompletedEventArgs)(state));
                this.GetProcFromProcNumCompleted(this, new GetProcFromProcNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetProcFromProcNumAsync(string vProcNum) {
            this.GetProcFromProcNumAsync(vProcNum, null);
        }
        
        public void GetProcFromProcNumAsync(string vProcNum, object userState) {
            if ((this.onBeginGetProcFromProcNumDelegate == null)) {
                this.onBeginGetProcFromProcNumDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.BeginOperationDelegate(this.OnBeginGetProcFromProcNum);
            }
            if ((this.onEndGetProcFromProcNumDelegate == null)) {
                this.onEndGetProcFromProcNumDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.EndOperationDelegate(this.OnEndGetProcFromProcNum);
            }
            if ((this.onGetProcFromProcNumCompletedDelegate == null)) {
                this.onGetProcFromProcNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetProcFromProcNumCompleted);
            }
            base.InvokeAsync(this.onBeginGetProcFromProcNumDelegate, new object[] {
                        vProcNum}, this.onEndGetProcFromProcNumDelegate, this.onGetProcFromProcNumCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosProceduresService.svcProcedures.BeginGetRowOfProc(System.Nullable<decimal> vProcId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRowOfProc(vProcId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosProceduresService.HosProcedures> RENVAREX.Silverlight.HosProceduresService.svcProcedures.EndGetRowOfProc(System.IAsyncResult result) {
            return base.Channel.EndGetRowOfProc(result);
        }
        
        private System.IAsyncResult OnBeginGetRowOfProc(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vProcId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.HosProceduresService.svcProcedures)(this)).BeginGetRowOfProc(vProcId, callback, asyncState);
        }
        
        private object[] OnEndGetRowOfProc(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosProceduresService.HosProcedures> retVal = ((RENVAREX.Silverlight.HosProceduresService.svcProcedures)(this)).EndGetRowOfProc(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetRowOfProcCompleted(object state) {
            if ((this.GetRowOfProcCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.InvokeAsyncCompletedEventArgs)(state));
                this.GetRowOfProcCompleted(this, new GetRowOfProcCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetRowOfProcAsync(System.Nullable<decimal> vProcId) {
            this.GetRowOfProcAsync(vProcId, null);
        }
        
        public void GetRowOfProcAsync(System.Nullable<decimal> vProcId, object userState) {
            if ((this.onBeginGetRowOfProcDelegate == null)) {
                this.onBeginGetRowOfProcDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.BeginOperationDelegate(this.OnBeginGetRowOfProc);
            }
            if ((this.onEndGetRowOfProcDelegate == null)) {
                this.onEndGetRowOfProcDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.EndOperationDelegate(this.OnEndGetRowOfProc);
            }
            if ((this.onGetRowOfProcCompletedDelegate == null)) {
                this.onGetRowOfProcCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRowOfProcCompleted);
            }
            base.InvokeAsync(this.onBeginGetRowOfProcDelegate, new object[] {
                        vProcId}, this.onEndGetRowOfProcDelegate, this.onGetRowOfProcCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosProceduresService.svcProcedures.BeginSave(RENVAREX.Silverlight.HosProceduresService.HosProcedures vHosProceduresRecord, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSave(vHosProceduresRecord, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.HosProceduresService.svcProcedures.EndSave(System.IAsyncResult result) {
            return base.Channel.EndSave(result);
        }
        
        private System.IAsyncResult OnBeginSave(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Silverlight.HosProceduresService.HosProcedures vHosProceduresRecord = ((RENVAREX.Silverlight.HosProceduresService.HosProcedures)(inValues[0]));
            return ((RENVAREX.Silverlight.HosProceduresService.svcProcedures)(this)).BeginSave(vHosProceduresRecord, callback, asyncState);
        }
        
        private object[] OnEndSave(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.HosProceduresService.svcProcedures)(this)).EndSave(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveCompleted(object state) {
            if ((this.SaveCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveCompleted(this, new SaveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveAsync(RENVAREX.Silverlight.HosProceduresService.HosProcedures vHosProceduresRecord) {
            this.SaveAsync(vHosProceduresRecord, null);
        }
        
        public void SaveAsync(RENVAREX.Silverlight.HosProceduresService.HosProcedures vHosProceduresRecord, object userState) {
            if ((this.onBeginSaveDelegate == null)) {
                this.onBeginSaveDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.BeginOperationDelegate(this.OnBeginSave);
            }
            if ((this.onEndSaveDelegate == null)) {
                this.onEndSaveDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.EndOperationDelegate(this.OnEndSave);
            }
            if ((this.onSaveCompletedDelegate == null)) {
                this.onSaveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCompleted);
            }
            base.InvokeAsync(this.onBeginSaveDelegate, new object[] {
                        vHosProceduresRecord}, this.onEndSaveDelegate, this.onSaveCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosProceduresService.svcProcedures.BeginDelete(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDelete(vObsDeletedEntitiesInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.HosProceduresService.svcProcedures.EndDelete(System.IAsyncResult result) {
            return base.Channel.EndDelete(result);
        }
        
        private System.IAsyncResult OnBeginDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntitiesInfo = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo>)(inValues[0]));
            return ((RENVAREX.Silverlight.HosProceduresService.svcProcedures)(this)).BeginDelete(vObsDeletedEntitiesInfo, callback, asyncState);
        }
        
        private object[] OnEndDelete(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.HosProceduresService.svcProcedures)(this)).EndDelete(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteCompleted(object state) {
            if ((this.DeleteCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteCompleted(this, new DeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntitiesInfo) {
            this.DeleteAsync(vObsDeletedEntitiesInfo, null);
        }
        
        public void DeleteAsync(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntitiesInfo, object userState) {
            if ((this.onBeginDeleteDelegate == null)) {
                this.onBeginDeleteDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.BeginOperationDelegate(this.OnBeginDelete);
            }
            if ((this.onEndDeleteDelegate == null)) {
                this.onEndDeleteDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.EndOperationDelegate(this.OnEndDelete);
            }
            if ((this.onDeleteCompletedDelegate == null)) {
                this.onDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteDelegate, new object[] {
                        vObsDeletedEntitiesInfo}, this.onEndDeleteDelegate, this.onDeleteCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosProceduresService.svcProcedures.BeginGetMaxOfOrderKey(System.Nullable<decimal> vProcMainId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxOfOrderKey(vProcMainId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.HosProceduresService.svcProcedures.EndGetMaxOfOrderKey(System.IAsyncResult result) {
            return base.Channel.EndGetMaxOfOrderKey(result);
        }
        
        private System.IAsyncResult OnBeginGetMaxOfOrderKey(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vProcMainId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.HosProceduresService.svcProcedures)(this)).BeginGetMaxOfOrderKey(vProcMainId, callback, asyncState);
        }
        
        private object[] OnEndGetMaxOfOrderKey(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.HosProceduresService.svcProcedures)(this)).EndGetMaxOfOrderKey(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMaxOfOrderKeyCompleted(object state) {
            if ((this.GetMaxOfOrderKeyCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxOfOrderKeyCompleted(this, new GetMaxOfOrderKeyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMaxOfOrderKeyAsync(System.Nullable<decimal> vProcMainId) {
            this.GetMaxOfOrderKeyAsync(vProcMainId, null);
        }
        
        public void GetMaxOfOrderKeyAsync(System.Nullable<decimal> vProcMainId, object userState) {
            if ((this.onBeginGetMaxOfOrderKeyDelegate == null)) {
                this.onBeginGetMaxOfOrderKeyDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.BeginOperationDelegate(this.OnBeginGetMaxOfOrderKey);
            }
            if ((this.onEndGetMaxOfOrderKeyDelegate == null)) {
                this.onEndGetMaxOfOrderKeyDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.EndOperationDelegate(this.OnEndGetMaxOfOrderKey);
            }
            if ((this.onGetMaxOfOrderKeyCompletedDelegate == null)) {
                this.onGetMaxOfOrderKeyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxOfOrderKeyCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxOfOrderKeyDelegate, new object[] {
                        vProcMainId}, this.onEndGetMaxOfOrderKeyDelegate, this.onGetMaxOfOrderKeyCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosProceduresService.svcProcedures.BeginGetMaxOfProcNum(System.Nullable<decimal> vProcMainId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxOfProcNum(vProcMainId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.HosProceduresService.svcProcedures.EndGetMaxOfProcNum(System.IAsyncResult result) {
            return base.Channel.EndGetMaxOfProcNum(result);
        }
        
        private System.IAsyncResult OnBeginGetMaxOfProcNum(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vProcMainId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.HosProceduresService.svcProcedures)(this)).BeginGetMaxOfProcNum(vProcMainId, callback, asyncState);
        }
        
        private object[] OnEndGetMaxOfProcNum(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.HosProceduresService.svcProcedures)(this)).EndGetMaxOfProcNum(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMaxOfProcNumCompleted(object state) {
            if ((this.GetMaxOfProcNumCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxOfProcNumCompleted(this, new GetMaxOfProcNumCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMaxOfProcNumAsync(System.Nullable<decimal> vProcMainId) {
            this.GetMaxOfProcNumAsync(vProcMainId, null);
        }
        
        public void GetMaxOfProcNumAsync(System.Nullable<decimal> vProcMainId, object userState) {
            if ((this.onBeginGetMaxOfProcNumDelegate == null)) {
                this.onBeginGetMaxOfProcNumDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.BeginOperationDelegate(this.OnBeginGetMaxOfProcNum);
            }
            if ((this.onEndGetMaxOfProcNumDelegate == null)) {
                this.onEndGetMaxOfProcNumDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.EndOperationDelegate(this.OnEndGetMaxOfProcNum);
            }
            if ((this.onGetMaxOfProcNumCompletedDelegate == null)) {
                this.onGetMaxOfProcNumCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxOfProcNumCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxOfProcNumDelegate, new object[] {
                        vProcMainId}, this.onEndGetMaxOfProcNumDelegate, this.onGetMaxOfProcNumCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosProceduresService.svcProcedures.BeginGetProcMainFlag(System.Nullable<decimal> vProcMainId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetProcMainFlag(vProcMainId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string RENVAREX.Silverlight.HosProceduresService.svcProcedures.EndGetProcMainFlag(System.IAsyncResult result) {
            return base.Channel.EndGetProcMainFlag(result);
        }
        
        private System.IAsyncResult OnBeginGetProcMainFlag(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vProcMainId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.HosProceduresService.svcProcedures)(this)).BeginGetProcMainFlag(vProcMainId, callback, asyncState);
        }
        
        private object[] OnEndGetProcMainFlag(System.IAsyncResult result) {
            string retVal = ((RENVAREX.Silverlight.HosProceduresService.svcProcedures)(this)).EndGetProcMainFlag(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetProcMainFlagCompleted(object state) {
            if ((this.GetProcMainFlagCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.InvokeAsyncCompletedEventArgs)(state));
                this.GetProcMainFlagCompleted(this, new GetProcMainFlagCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetProcMainFlagAsync(System.Nullable<decimal> vProcMainId) {
            this.GetProcMainFlagAsync(vProcMainId, null);
        }
        
        public void GetProcMainFlagAsync(System.Nullable<decimal> vProcMainId, object userState) {
            if ((this.onBeginGetProcMainFlagDelegate == null)) {
                this.onBeginGetProcMainFlagDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.BeginOperationDelegate(this.OnBeginGetProcMainFlag);
            }
            if ((this.onEndGetProcMainFlagDelegate == null)) {
                this.onEndGetProcMainFlagDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.EndOperationDelegate(this.OnEndGetProcMainFlag);
            }
            if ((this.onGetProcMainFlagCompletedDelegate == null)) {
                this.onGetProcMainFlagCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetProcMainFlagCompleted);
            }
            base.InvokeAsync(this.onBeginGetProcMainFlagDelegate, new object[] {
                        vProcMainId}, this.onEndGetProcMainFlagDelegate, this.onGetProcMainFlagCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosProceduresService.svcProcedures.BeginGetMaxLevel(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMaxLevel(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        int RENVAREX.Silverlight.HosProceduresService.svcProcedures.EndGetMaxLevel(System.IAsyncResult result) {
            return base.Channel.EndGetMaxLevel(result);
        }
        
        private System.IAsyncResult OnBeginGetMaxLevel(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((RENVAREX.Silverlight.HosProceduresService.svcProcedures)(this)).BeginGetMaxLevel(callback, asyncState);
        }
        
        private object[] OnEndGetMaxLevel(System.IAsyncResult result) {
            int retVal = ((RENVAREX.Silverlight.HosProceduresService.svcProcedures)(this)).EndGetMaxLevel(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMaxLevelCompleted(object state) {
            if ((this.GetMaxLevelCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMaxLevelCompleted(this, new GetMaxLevelCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMaxLevelAsync() {
            this.GetMaxLevelAsync(null);
        }
        
        public void GetMaxLevelAsync(object userState) {
            if ((this.onBeginGetMaxLevelDelegate == null)) {
                this.onBeginGetMaxLevelDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.BeginOperationDelegate(this.OnBeginGetMaxLevel);
            }
            if ((this.onEndGetMaxLevelDelegate == null)) {
                this.onEndGetMaxLevelDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.EndOperationDelegate(this.OnEndGetMaxLevel);
            }
            if ((this.onGetMaxLevelCompletedDelegate == null)) {
                this.onGetMaxLevelCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMaxLevelCompleted);
            }
            base.InvokeAsync(this.onBeginGetMaxLevelDelegate, null, this.onEndGetMaxLevelDelegate, this.onGetMaxLevelCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosProceduresService.svcProcedures.BeginGetAllProceduresPersonalProcedures(System.Nullable<decimal> vDrId, bool vIsAdminUser, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllProceduresPersonalProcedures(vDrId, vIsAdminUser, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosProceduresService.HosProcedures> RENVAREX.Silverlight.HosProceduresService.svcProcedures.EndGetAllProceduresPersonalProcedures(System.IAsyncResult result) {
            return base.Channel.EndGetAllProceduresPersonalProcedures(result);
        }
        
        private System.IAsyncResult OnBeginGetAllProceduresPersonalProcedures(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vDrId = ((System.Nullable<decimal>)(inValues[0]));
            bool vIsAdminUser = ((bool)(inValues[1]));
            return ((RENVAREX.Silverlight.HosProceduresService.svcProcedures)(this)).BeginGetAllProceduresPersonalProcedures(vDrId, vIsAdminUser, callback, asyncState);
        }
        
        private object[] OnEndGetAllProceduresPersonalProcedures(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosProceduresService.HosProcedures> retVal = ((RENVAREX.Silverlight.HosProceduresService.svcProcedures)(this)).EndGetAllProceduresPersonalProcedures(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAllProceduresPersonalProceduresCompleted(object state) {
            if ((this.GetAllProceduresPersonalProceduresCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAllProceduresPersonalProceduresCompleted(this, new GetAllProceduresPersonalProceduresCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAllProceduresPersonalProceduresAsync(System.Nullable<decimal> vDrId, bool vIsAdminUser) {
            this.GetAllProceduresPersonalProceduresAsync(vDrId, vIsAdminUser, null);
        }
        
        public void GetAllProceduresPersonalProceduresAsync(System.Nullable<decimal> vDrId, bool vIsAdminUser, object userState) {
            if ((this.onBeginGetAllProceduresPersonalProceduresDelegate == null)) {
                this.onBeginGetAllProceduresPersonalProceduresDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.BeginOperationDelegate(this.OnBeginGetAllProceduresPersonalProcedures);
            }
            if ((this.onEndGetAllProceduresPersonalProceduresDelegate == null)) {
                this.onEndGetAllProceduresPersonalProceduresDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.EndOperationDelegate(this.OnEndGetAllProceduresPersonalProcedures);
            }
            if ((this.onGetAllProceduresPersonalProceduresCompletedDelegate == null)) {
                this.onGetAllProceduresPersonalProceduresCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllProceduresPersonalProceduresCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllProceduresPersonalProceduresDelegate, new object[] {
                        vDrId,
                        vIsAdminUser}, this.onEndGetAllProceduresPersonalProceduresDelegate, this.onGetAllProceduresPersonalProceduresCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosProceduresService.svcProcedures.BeginSavePersonalProcedure(RENVAREX.Silverlight.HosProceduresService.HosProcedures vHosProceduresRecord, bool vIsAdminUser, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSavePersonalProcedure(vHosProceduresRecord, vIsAdminUser, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Nullable<decimal> RENVAREX.Silverlight.HosProceduresService.svcProcedures.EndSavePersonalProcedure(System.IAsyncResult result) {
            return base.Channel.EndSavePersonalProcedure(result);
        }
        
        private System.IAsyncResult OnBeginSavePersonalProcedure(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RENVAREX.Silverlight.HosProceduresService.HosProcedures vHosProceduresRecord = ((RENVAREX.Silverlight.HosProceduresService.HosProcedures)(inValues[0]));
            bool vIsAdminUser = ((bool)(inValues[1]));
            return ((RENVAREX.Silverlight.HosProceduresService.svcProcedures)(this)).BeginSavePersonalProcedure(vHosProceduresRecord, vIsAdminUser, callback, asyncState);
        }
        
        private object[] OnEndSavePersonalProcedure(System.IAsyncResult result) {
            System.Nullable<decimal> retVal = ((RENVAREX.Silverlight.HosProceduresService.svcProcedures)(this)).EndSavePersonalProcedure(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSavePersonalProcedureCompleted(object state) {
            if ((this.SavePersonalProcedureCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.InvokeAsyncCompletedEventArgs)(state));
                this.SavePersonalProcedureCompleted(this, new SavePersonalProcedureCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SavePersonalProcedureAsync(RENVAREX.Silverlight.HosProceduresService.HosProcedures vHosProceduresRecord, bool vIsAdminUser) {
            this.SavePersonalProcedureAsync(vHosProceduresRecord, vIsAdminUser, null);
        }
        
        public void SavePersonalProcedureAsync(RENVAREX.Silverlight.HosProceduresService.HosProcedures vHosProceduresRecord, bool vIsAdminUser, object userState) {
            if ((this.onBeginSavePersonalProcedureDelegate == null)) {
                this.onBeginSavePersonalProcedureDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.BeginOperationDelegate(this.OnBeginSavePersonalProcedure);
            }
            if ((this.onEndSavePersonalProcedureDelegate == null)) {
                this.onEndSavePersonalProcedureDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.EndOperationDelegate(this.OnEndSavePersonalProcedure);
            }
            if ((this.onSavePersonalProcedureCompletedDelegate == null)) {
                this.onSavePersonalProcedureCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSavePersonalProcedureCompleted);
            }
            base.InvokeAsync(this.onBeginSavePersonalProcedureDelegate, new object[] {
                        vHosProceduresRecord,
                        vIsAdminUser}, this.onEndSavePersonalProcedureDelegate, this.onSavePersonalProcedureCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult RENVAREX.Silverlight.HosProceduresService.svcProcedures.BeginGetDPersonalProcedure(System.Nullable<decimal> vProcId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDPersonalProcedure(vProcId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RENVAREX.Silverlight.HosProceduresService.HosProcedures RENVAREX.Silverlight.HosProceduresService.svcProcedures.EndGetDPersonalProcedure(System.IAsyncResult result) {
            return base.Channel.EndGetDPersonalProcedure(result);
        }
        
        private System.IAsyncResult OnBeginGetDPersonalProcedure(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<decimal> vProcId = ((System.Nullable<decimal>)(inValues[0]));
            return ((RENVAREX.Silverlight.HosProceduresService.svcProcedures)(this)).BeginGetDPersonalProcedure(vProcId, callback, asyncState);
        }
        
        private object[] OnEndGetDPersonalProcedure(System.IAsyncResult result) {
            RENVAREX.Silverlight.HosProceduresService.HosProcedures retVal = ((RENVAREX.Silverlight.HosProceduresService.svcProcedures)(this)).EndGetDPersonalProcedure(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetDPersonalProcedureCompleted(object state) {
            if ((this.GetDPersonalProcedureCompleted != null)) {
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.InvokeAsyncCompletedEventArgs)(state));
                this.GetDPersonalProcedureCompleted(this, new GetDPersonalProcedureCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetDPersonalProcedureAsync(System.Nullable<decimal> vProcId) {
            this.GetDPersonalProcedureAsync(vProcId, null);
        }
        
        public void GetDPersonalProcedureAsync(System.Nullable<decimal> vProcId, object userState) {
            if ((this.onBeginGetDPersonalProcedureDelegate == null)) {
                this.onBeginGetDPersonalProcedureDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.BeginOperationDelegate(this.OnBeginGetDPersonalProcedure);
            }
            if ((this.onEndGetDPersonalProcedureDelegate == null)) {
                this.onEndGetDPersonalProcedureDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.EndOperationDelegate(this.OnEndGetDPersonalProcedure);
            }
            if ((this.onGetDPersonalProcedureCompletedDelegate == null)) {
                this.onGetDPersonalProcedureCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDPersonalProcedureCompleted);
            }
            base.InvokeAsync(this.onBeginGetDPersonalProcedureDelegate, new object[] {
                        vProcId}, this.onEndGetDPersonalProcedureDelegate, this.onGetDPersonalProcedureCompletedDelegate, userState);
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
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.EndOperationDelegate(this.OnEndOpen);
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
                System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override RENVAREX.Silverlight.HosProceduresService.svcProcedures CreateChannel() {
            return new svcProceduresClientChannel(this);
        }
        
        private class svcProceduresClientChannel : System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>.ChannelBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures>, RENVAREX.Silverlight.HosProceduresService.svcProcedures {
            
            public svcProceduresClientChannel(System.ServiceModel.ClientBase<RENVAREX.Silverlight.HosProceduresService.svcProcedures> client) : 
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
            
            public System.IAsyncResult BeginListHosProcedures(decimal ListHosProcedures, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = ListHosProcedures;
                System.IAsyncResult _result = base.BeginInvoke("ListHosProcedures", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosProceduresService.HosProcedures> EndListHosProcedures(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosProceduresService.HosProcedures> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosProceduresService.HosProcedures>)(base.EndInvoke("ListHosProcedures", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListHosProceduresSub(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("ListHosProceduresSub", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosProceduresService.HosProcedures> EndListHosProceduresSub(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosProceduresService.HosProcedures> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosProceduresService.HosProcedures>)(base.EndInvoke("ListHosProceduresSub", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginIsProcNumExistAll(string vProcNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vProcNum;
                System.IAsyncResult _result = base.BeginInvoke("IsProcNumExistAll", _args, callback, asyncState);
                return _result;
            }
            
            public int EndIsProcNumExistAll(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("IsProcNumExistAll", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSubProceduresCount(decimal vProcMainID, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vProcMainID;
                System.IAsyncResult _result = base.BeginInvoke("SubProceduresCount", _args, callback, asyncState);
                return _result;
            }
            
            public int EndSubProceduresCount(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("SubProceduresCount", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginIsProcNumExistMain(string vProcNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vProcNum;
                System.IAsyncResult _result = base.BeginInvoke("IsProcNumExistMain", _args, callback, asyncState);
                return _result;
            }
            
            public int EndIsProcNumExistMain(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("IsProcNumExistMain", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginIsProcNumExistSub(string vProcNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vProcNum;
                System.IAsyncResult _result = base.BeginInvoke("IsProcNumExistSub", _args, callback, asyncState);
                return _result;
            }
            
            public int EndIsProcNumExistSub(System.IAsyncResult result) {
                object[] _args = new object[0];
                int _result = ((int)(base.EndInvoke("IsProcNumExistSub", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetProcFromProcNumSub(string vProcNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vProcNum;
                System.IAsyncResult _result = base.BeginInvoke("GetProcFromProcNumSub", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosProceduresService.HosProcedures> EndGetProcFromProcNumSub(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosProceduresService.HosProcedures> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosProceduresService.HosProcedures>)(base.EndInvoke("GetProcFromProcNumSub", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetProcFromProcId(System.Nullable<decimal> vProcId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vProcId;
                System.IAsyncResult _result = base.BeginInvoke("GetProcFromProcId", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosProceduresService.HosProcedures> EndGetProcFromProcId(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosProceduresService.HosProcedures> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosProceduresService.HosProcedures>)(base.EndInvoke("GetProcFromProcId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetProcOrderKeyFromProcNum(string vProcNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vProcNum;
                System.IAsyncResult _result = base.BeginInvoke("GetProcOrderKeyFromProcNum", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosProceduresService.GetOrderKey> EndGetProcOrderKeyFromProcNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosProceduresService.GetOrderKey> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosProceduresService.GetOrderKey>)(base.EndInvoke("GetProcOrderKeyFromProcNum", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetProcFromProcNumMain(string vProcNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vProcNum;
                System.IAsyncResult _result = base.BeginInvoke("GetProcFromProcNumMain", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosProceduresService.HosProcedures> EndGetProcFromProcNumMain(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosProceduresService.HosProcedures> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosProceduresService.HosProcedures>)(base.EndInvoke("GetProcFromProcNumMain", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetProcFromProcNum(string vProcNum, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vProcNum;
                System.IAsyncResult _result = base.BeginInvoke("GetProcFromProcNum", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosProceduresService.HosProcedures> EndGetProcFromProcNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosProceduresService.HosProcedures> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosProceduresService.HosProcedures>)(base.EndInvoke("GetProcFromProcNum", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetRowOfProc(System.Nullable<decimal> vProcId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vProcId;
                System.IAsyncResult _result = base.BeginInvoke("GetRowOfProc", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosProceduresService.HosProcedures> EndGetRowOfProc(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosProceduresService.HosProcedures> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosProceduresService.HosProcedures>)(base.EndInvoke("GetRowOfProc", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSave(RENVAREX.Silverlight.HosProceduresService.HosProcedures vHosProceduresRecord, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vHosProceduresRecord;
                System.IAsyncResult _result = base.BeginInvoke("Save", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSave(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Save", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDelete(System.Collections.ObjectModel.ObservableCollection<RENVAREX.BasicEntities.DeletedEntityInfo> vObsDeletedEntitiesInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vObsDeletedEntitiesInfo;
                System.IAsyncResult _result = base.BeginInvoke("Delete", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndDelete(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("Delete", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMaxOfOrderKey(System.Nullable<decimal> vProcMainId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vProcMainId;
                System.IAsyncResult _result = base.BeginInvoke("GetMaxOfOrderKey", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetMaxOfOrderKey(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetMaxOfOrderKey", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMaxOfProcNum(System.Nullable<decimal> vProcMainId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vProcMainId;
                System.IAsyncResult _result = base.BeginInvoke("GetMaxOfProcNum", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetMaxOfProcNum(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetMaxOfProcNum", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetProcMainFlag(System.Nullable<decimal> vProcMainId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vProcMainId;
                System.IAsyncResult _result = base.BeginInvoke("GetProcMainFlag", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetProcMainFlag(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetProcMainFlag", _args, result)));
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
            
            public System.IAsyncResult BeginGetAllProceduresPersonalProcedures(System.Nullable<decimal> vDrId, bool vIsAdminUser, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vDrId;
                _args[1] = vIsAdminUser;
                System.IAsyncResult _result = base.BeginInvoke("GetAllProceduresPersonalProcedures", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosProceduresService.HosProcedures> EndGetAllProceduresPersonalProcedures(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosProceduresService.HosProcedures> _result = ((System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.HosProceduresService.HosProcedures>)(base.EndInvoke("GetAllProceduresPersonalProcedures", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSavePersonalProcedure(RENVAREX.Silverlight.HosProceduresService.HosProcedures vHosProceduresRecord, bool vIsAdminUser, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = vHosProceduresRecord;
                _args[1] = vIsAdminUser;
                System.IAsyncResult _result = base.BeginInvoke("SavePersonalProcedure", _args, callback, asyncState);
                return _result;
            }
            
            public System.Nullable<decimal> EndSavePersonalProcedure(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Nullable<decimal> _result = ((System.Nullable<decimal>)(base.EndInvoke("SavePersonalProcedure", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetDPersonalProcedure(System.Nullable<decimal> vProcId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vProcId;
                System.IAsyncResult _result = base.BeginInvoke("GetDPersonalProcedure", _args, callback, asyncState);
                return _result;
            }
            
            public RENVAREX.Silverlight.HosProceduresService.HosProcedures EndGetDPersonalProcedure(System.IAsyncResult result) {
                object[] _args = new object[0];
                RENVAREX.Silverlight.HosProceduresService.HosProcedures _result = ((RENVAREX.Silverlight.HosProceduresService.HosProcedures)(base.EndInvoke("GetDPersonalProcedure", _args, result)));
                return _result;
            }
        }
    }
}

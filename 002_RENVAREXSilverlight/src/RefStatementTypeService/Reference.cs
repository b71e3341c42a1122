namespace RENVAREX.Silverlight.RefStatementTypeService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GenStatementType", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Reference")]
    public partial class GenStatementType : object, System.ComponentModel.INotifyPropertyChanged {
        private System.Nullable<decimal> Stat_IdField;
        private string Stat_Name_AField;
        private string Stat_Name_EField;
        private string Stat_NumField;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Stat_Id {
            get {
                return this.Stat_IdField;
            }
            set {
                if ((this.Stat_IdField.Equals(value) != true)) {
                    this.Stat_IdField = value;
                    this.RaisePropertyChanged("Stat_Id");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Stat_Name_A {
            get {
                return this.Stat_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Stat_Name_AField, value) != true)) {
                    this.Stat_Name_AField = value;
                    this.RaisePropertyChanged("Stat_Name_A");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Stat_Name_E {
            get {
                return this.Stat_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Stat_Name_EField, value) != true)) {
                    this.Stat_Name_EField = value;
                    this.RaisePropertyChanged("Stat_Name_E");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Stat_Num {
            get {
                return this.Stat_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Stat_NumField, value) != true)) {
                    this.Stat_NumField = value;
                    this.RaisePropertyChanged("Stat_Num");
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
}

namespace RENVAREX.Silverlight.RefSourceService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GenSource", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Reference")]
    public partial class GenSource : object, System.ComponentModel.INotifyPropertyChanged {
        private System.Nullable<decimal> Src_IdField;
        private string Src_Name_AField;
        private string Src_Name_EField;
        private string Src_NumField;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Src_Id {
            get {
                return this.Src_IdField;
            }
            set {
                if ((this.Src_IdField.Equals(value) != true)) {
                    this.Src_IdField = value;
                    this.RaisePropertyChanged("Src_Id");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Src_Name_A {
            get {
                return this.Src_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Src_Name_AField, value) != true)) {
                    this.Src_Name_AField = value;
                    this.RaisePropertyChanged("Src_Name_A");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Src_Name_E {
            get {
                return this.Src_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Src_Name_EField, value) != true)) {
                    this.Src_Name_EField = value;
                    this.RaisePropertyChanged("Src_Name_E");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Src_Num {
            get {
                return this.Src_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Src_NumField, value) != true)) {
                    this.Src_NumField = value;
                    this.RaisePropertyChanged("Src_Num");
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
}

namespace RENVAREX.Silverlight.RefSotresService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ListOfCombo", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
    public partial class ListOfCombo : object, System.ComponentModel.INotifyPropertyChanged {
        private string EntityNameField;
        private System.Nullable<decimal> IdField;
        private string IdNameField;
        private string NameAField;
        private string NameEField;
        private System.Nullable<int> NumField;
        private System.Collections.Generic.Dictionary<string, string> OtherField;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EntityName {
            get {
                return this.EntityNameField;
            }
            set {
                if ((object.ReferenceEquals(this.EntityNameField, value) != true)) {
                    this.EntityNameField = value;
                    this.RaisePropertyChanged("EntityName");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Id {
            get {
                return this.IdField;
            }
            set {
                if ((this.IdField.Equals(value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IdName {
            get {
                return this.IdNameField;
            }
            set {
                if ((object.ReferenceEquals(this.IdNameField, value) != true)) {
                    this.IdNameField = value;
                    this.RaisePropertyChanged("IdName");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NameA {
            get {
                return this.NameAField;
            }
            set {
                if ((object.ReferenceEquals(this.NameAField, value) != true)) {
                    this.NameAField = value;
                    this.RaisePropertyChanged("NameA");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NameE {
            get {
                return this.NameEField;
            }
            set {
                if ((object.ReferenceEquals(this.NameEField, value) != true)) {
                    this.NameEField = value;
                    this.RaisePropertyChanged("NameE");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Num {
            get {
                return this.NumField;
            }
            set {
                if ((this.NumField.Equals(value) != true)) {
                    this.NumField = value;
                    this.RaisePropertyChanged("Num");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.Dictionary<string, string> Other {
            get {
                return this.OtherField;
            }
            set {
                if ((object.ReferenceEquals(this.OtherField, value) != true)) {
                    this.OtherField = value;
                    this.RaisePropertyChanged("Other");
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
}

namespace RENVAREX.Silverlight.RefSotresService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="InvStores", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Reference")]
    public partial class InvStores : object, System.ComponentModel.INotifyPropertyChanged {
        private string Creation_DateField;
        private System.Nullable<int> Enabled_FlagField;
        private string Last_Modified_DateField;
        private System.Nullable<decimal> Stor_IdField;
        private System.Nullable<int> Stor_Is_Main_FlagField;
        private string Stor_Itm_LocationField;
        private string Stor_Name_AField;
        private string Stor_Name_EField;
        private string Stor_NoteField;
        private System.Nullable<int> Stor_NumField;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Creation_Date {
            get {
                return this.Creation_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Creation_DateField, value) != true)) {
                    this.Creation_DateField = value;
                    this.RaisePropertyChanged("Creation_Date");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Enabled_Flag {
            get {
                return this.Enabled_FlagField;
            }
            set {
                if ((this.Enabled_FlagField.Equals(value) != true)) {
                    this.Enabled_FlagField = value;
                    this.RaisePropertyChanged("Enabled_Flag");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Last_Modified_Date {
            get {
                return this.Last_Modified_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Last_Modified_DateField, value) != true)) {
                    this.Last_Modified_DateField = value;
                    this.RaisePropertyChanged("Last_Modified_Date");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Stor_Id {
            get {
                return this.Stor_IdField;
            }
            set {
                if ((this.Stor_IdField.Equals(value) != true)) {
                    this.Stor_IdField = value;
                    this.RaisePropertyChanged("Stor_Id");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Stor_Is_Main_Flag {
            get {
                return this.Stor_Is_Main_FlagField;
            }
            set {
                if ((this.Stor_Is_Main_FlagField.Equals(value) != true)) {
                    this.Stor_Is_Main_FlagField = value;
                    this.RaisePropertyChanged("Stor_Is_Main_Flag");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Stor_Itm_Location {
            get {
                return this.Stor_Itm_LocationField;
            }
            set {
                if ((object.ReferenceEquals(this.Stor_Itm_LocationField, value) != true)) {
                    this.Stor_Itm_LocationField = value;
                    this.RaisePropertyChanged("Stor_Itm_Location");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Stor_Name_A {
            get {
                return this.Stor_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Stor_Name_AField, value) != true)) {
                    this.Stor_Name_AField = value;
                    this.RaisePropertyChanged("Stor_Name_A");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Stor_Name_E {
            get {
                return this.Stor_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Stor_Name_EField, value) != true)) {
                    this.Stor_Name_EField = value;
                    this.RaisePropertyChanged("Stor_Name_E");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Stor_Note {
            get {
                return this.Stor_NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.Stor_NoteField, value) != true)) {
                    this.Stor_NoteField = value;
                    this.RaisePropertyChanged("Stor_Note");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Stor_Num {
            get {
                return this.Stor_NumField;
            }
            set {
                if ((this.Stor_NumField.Equals(value) != true)) {
                    this.Stor_NumField = value;
                    this.RaisePropertyChanged("Stor_Num");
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
}

namespace RENVAREX.Silverlight.RefSotresService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="InvStores_InvStoresDet", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
    public partial class InvStores_InvStoresDet : object, System.ComponentModel.INotifyPropertyChanged {
        private System.Nullable<decimal> Acc_Id_CostField;
        private System.Nullable<decimal> Acc_Id_StorField;
        private string Acc_Name_A_CostField;
        private string Acc_Name_A_StorField;
        private string Acc_Name_E_CostField;
        private string Acc_Name_E_StorField;
        private string Acc_Num_CostField;
        private string Acc_Num_StorField;
        private string Creation_DateField;
        private System.Nullable<int> Enabled_FlagField;
        private string Last_Modified_DateField;
        private System.Nullable<decimal> Stor_IdField;
        private System.Nullable<int> Stor_Is_Main_FlagField;
        private string Stor_Itm_LocationField;
        private string Stor_Name_AField;
        private string Stor_Name_EField;
        private string Stor_NoteField;
        private System.Nullable<int> Stor_NumField;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Id_Cost {
            get {
                return this.Acc_Id_CostField;
            }
            set {
                if ((this.Acc_Id_CostField.Equals(value) != true)) {
                    this.Acc_Id_CostField = value;
                    this.RaisePropertyChanged("Acc_Id_Cost");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Id_Stor {
            get {
                return this.Acc_Id_StorField;
            }
            set {
                if ((this.Acc_Id_StorField.Equals(value) != true)) {
                    this.Acc_Id_StorField = value;
                    this.RaisePropertyChanged("Acc_Id_Stor");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_A_Cost {
            get {
                return this.Acc_Name_A_CostField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_A_CostField, value) != true)) {
                    this.Acc_Name_A_CostField = value;
                    this.RaisePropertyChanged("Acc_Name_A_Cost");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_A_Stor {
            get {
                return this.Acc_Name_A_StorField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_A_StorField, value) != true)) {
                    this.Acc_Name_A_StorField = value;
                    this.RaisePropertyChanged("Acc_Name_A_Stor");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_E_Cost {
            get {
                return this.Acc_Name_E_CostField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_E_CostField, value) != true)) {
                    this.Acc_Name_E_CostField = value;
                    this.RaisePropertyChanged("Acc_Name_E_Cost");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_E_Stor {
            get {
                return this.Acc_Name_E_StorField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_E_StorField, value) != true)) {
                    this.Acc_Name_E_StorField = value;
                    this.RaisePropertyChanged("Acc_Name_E_Stor");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Num_Cost {
            get {
                return this.Acc_Num_CostField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Num_CostField, value) != true)) {
                    this.Acc_Num_CostField = value;
                    this.RaisePropertyChanged("Acc_Num_Cost");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Num_Stor {
            get {
                return this.Acc_Num_StorField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Num_StorField, value) != true)) {
                    this.Acc_Num_StorField = value;
                    this.RaisePropertyChanged("Acc_Num_Stor");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Creation_Date {
            get {
                return this.Creation_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Creation_DateField, value) != true)) {
                    this.Creation_DateField = value;
                    this.RaisePropertyChanged("Creation_Date");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Enabled_Flag {
            get {
                return this.Enabled_FlagField;
            }
            set {
                if ((this.Enabled_FlagField.Equals(value) != true)) {
                    this.Enabled_FlagField = value;
                    this.RaisePropertyChanged("Enabled_Flag");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Last_Modified_Date {
            get {
                return this.Last_Modified_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Last_Modified_DateField, value) != true)) {
                    this.Last_Modified_DateField = value;
                    this.RaisePropertyChanged("Last_Modified_Date");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Stor_Id {
            get {
                return this.Stor_IdField;
            }
            set {
                if ((this.Stor_IdField.Equals(value) != true)) {
                    this.Stor_IdField = value;
                    this.RaisePropertyChanged("Stor_Id");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Stor_Is_Main_Flag {
            get {
                return this.Stor_Is_Main_FlagField;
            }
            set {
                if ((this.Stor_Is_Main_FlagField.Equals(value) != true)) {
                    this.Stor_Is_Main_FlagField = value;
                    this.RaisePropertyChanged("Stor_Is_Main_Flag");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Stor_Itm_Location {
            get {
                return this.Stor_Itm_LocationField;
            }
            set {
                if ((object.ReferenceEquals(this.Stor_Itm_LocationField, value) != true)) {
                    this.Stor_Itm_LocationField = value;
                    this.RaisePropertyChanged("Stor_Itm_Location");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Stor_Name_A {
            get {
                return this.Stor_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Stor_Name_AField, value) != true)) {
                    this.Stor_Name_AField = value;
                    this.RaisePropertyChanged("Stor_Name_A");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Stor_Name_E {
            get {
                return this.Stor_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Stor_Name_EField, value) != true)) {
                    this.Stor_Name_EField = value;
                    this.RaisePropertyChanged("Stor_Name_E");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Stor_Note {
            get {
                return this.Stor_NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.Stor_NoteField, value) != true)) {
                    this.Stor_NoteField = value;
                    this.RaisePropertyChanged("Stor_Note");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Stor_Num {
            get {
                return this.Stor_NumField;
            }
            set {
                if ((this.Stor_NumField.Equals(value) != true)) {
                    this.Stor_NumField = value;
                    this.RaisePropertyChanged("Stor_Num");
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
}

namespace RENVAREX.Silverlight.RefSotresService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="InvStoresD", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Reference")]
    public partial class InvStoresD : object, System.ComponentModel.INotifyPropertyChanged {
        private System.Nullable<decimal> Stor_IdField;
        private System.Nullable<int> Stord_Enable_FlagField;
        private System.Nullable<decimal> Stord_IdField;
        private string Stord_Name_AField;
        private string Stord_Name_EField;
        private System.Nullable<int> Stord_NumField;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Stor_Id {
            get {
                return this.Stor_IdField;
            }
            set {
                if ((this.Stor_IdField.Equals(value) != true)) {
                    this.Stor_IdField = value;
                    this.RaisePropertyChanged("Stor_Id");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Stord_Enable_Flag {
            get {
                return this.Stord_Enable_FlagField;
            }
            set {
                if ((this.Stord_Enable_FlagField.Equals(value) != true)) {
                    this.Stord_Enable_FlagField = value;
                    this.RaisePropertyChanged("Stord_Enable_Flag");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Stord_Id {
            get {
                return this.Stord_IdField;
            }
            set {
                if ((this.Stord_IdField.Equals(value) != true)) {
                    this.Stord_IdField = value;
                    this.RaisePropertyChanged("Stord_Id");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Stord_Name_A {
            get {
                return this.Stord_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Stord_Name_AField, value) != true)) {
                    this.Stord_Name_AField = value;
                    this.RaisePropertyChanged("Stord_Name_A");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Stord_Name_E {
            get {
                return this.Stord_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Stord_Name_EField, value) != true)) {
                    this.Stord_Name_EField = value;
                    this.RaisePropertyChanged("Stord_Name_E");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Stord_Num {
            get {
                return this.Stord_NumField;
            }
            set {
                if ((this.Stord_NumField.Equals(value) != true)) {
                    this.Stord_NumField = value;
                    this.RaisePropertyChanged("Stord_Num");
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
}

namespace RENVAREX.Silverlight.RefSotresService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeletedEntityInfo", Namespace="http://schemas.datacontract.org/2004/07/HIT")]
    public partial class DeletedEntityInfo : object, System.ComponentModel.INotifyPropertyChanged {
        private decimal ColumnDataField;
        private string ColumnNameField;
        private string EntityNameField;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ColumnData {
            get {
                return this.ColumnDataField;
            }
            set {
                if ((this.ColumnDataField.Equals(value) != true)) {
                    this.ColumnDataField = value;
                    this.RaisePropertyChanged("ColumnData");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ColumnName {
            get {
                return this.ColumnNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ColumnNameField, value) != true)) {
                    this.ColumnNameField = value;
                    this.RaisePropertyChanged("ColumnName");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EntityName {
            get {
                return this.EntityNameField;
            }
            set {
                if ((object.ReferenceEquals(this.EntityNameField, value) != true)) {
                    this.EntityNameField = value;
                    this.RaisePropertyChanged("EntityName");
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
}

namespace RENVAREX.Silverlight.RefSotresService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="InvItemsOrderLimit", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.INV")]
    public partial class InvItemsOrderLimit : object, System.ComponentModel.INotifyPropertyChanged {
        private System.Nullable<decimal> Itm_IdField;
        private System.Nullable<decimal> Itm_Ordr_Lmt_IdField;
        private System.Nullable<double> Itm_Ordr_Lmt_Quantity_MaxField;
        private System.Nullable<double> Itm_Ordr_Lmt_Quantity_MinField;
        private string Last_Modified_DateField;
        private System.Nullable<decimal> Stor_IdField;
        private System.Nullable<decimal> Unit_IdField;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Itm_Id {
            get {
                return this.Itm_IdField;
            }
            set {
                if ((this.Itm_IdField.Equals(value) != true)) {
                    this.Itm_IdField = value;
                    this.RaisePropertyChanged("Itm_Id");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Itm_Ordr_Lmt_Id {
            get {
                return this.Itm_Ordr_Lmt_IdField;
            }
            set {
                if ((this.Itm_Ordr_Lmt_IdField.Equals(value) != true)) {
                    this.Itm_Ordr_Lmt_IdField = value;
                    this.RaisePropertyChanged("Itm_Ordr_Lmt_Id");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Itm_Ordr_Lmt_Quantity_Max {
            get {
                return this.Itm_Ordr_Lmt_Quantity_MaxField;
            }
            set {
                if ((this.Itm_Ordr_Lmt_Quantity_MaxField.Equals(value) != true)) {
                    this.Itm_Ordr_Lmt_Quantity_MaxField = value;
                    this.RaisePropertyChanged("Itm_Ordr_Lmt_Quantity_Max");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Itm_Ordr_Lmt_Quantity_Min {
            get {
                return this.Itm_Ordr_Lmt_Quantity_MinField;
            }
            set {
                if ((this.Itm_Ordr_Lmt_Quantity_MinField.Equals(value) != true)) {
                    this.Itm_Ordr_Lmt_Quantity_MinField = value;
                    this.RaisePropertyChanged("Itm_Ordr_Lmt_Quantity_Min");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Last_Modified_Date {
            get {
                return this.Last_Modified_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Last_Modified_DateField, value) != true)) {
                    this.Last_Modified_DateField = value;
                    this.RaisePropertyChanged("Last_Modified_Date");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Stor_Id {
            get {
                return this.Stor_IdField;
            }
            set {
                if ((this.Stor_IdField.Equals(value) != true)) {
                    this.Stor_IdField = value;
                    this.RaisePropertyChanged("Stor_Id");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Unit_Id {
            get {
                return this.Unit_IdField;
            }
            set {
                if ((this.Unit_IdField.Equals(value) != true)) {
                    this.Unit_IdField = value;
                    this.RaisePropertyChanged("Unit_Id");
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
}

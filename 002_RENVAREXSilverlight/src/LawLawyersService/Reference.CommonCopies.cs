namespace RENVAREX.Silverlight.LawLawyersService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ListOfCombo", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
    public class ListOfCombo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string EntityNameField;
        
        private System.Nullable<decimal> IdField;
        
        private string IdNameField;
        
        private string NameAField;
        
        private string NameEField;
        
        private System.Nullable<int> NumField;
        
        private System.Collections.Generic.Dictionary<string, string> OtherField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LawCommon", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Reference")]
    public class LawCommon : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Creation_DateField;
        
        private System.Nullable<int> Enabled_FlagField;
        
        private LawCommon LawCommonSub1Field;
        
        private LawCommon LawCommonSub2Field;
        
        private System.Nullable<int> Law_Com_Fixed_FlagField;
        
        private System.Nullable<decimal> Law_Com_IdField;
        
        private System.Nullable<decimal> Law_Com_Id_Sub_1Field;
        
        private System.Nullable<decimal> Law_Com_Id_Sub_2Field;
        
        private string Law_Com_Name_AField;
        
        private string Law_Com_Name_EField;
        
        private System.Nullable<int> Law_Com_NumField;
        
        private System.Nullable<decimal> Law_Com_Type_IdField;
        
        private System.Nullable<double> Law_Com_ValueField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public LawCommon LawCommonSub1 {
            get {
                return this.LawCommonSub1Field;
            }
            set {
                if ((object.ReferenceEquals(this.LawCommonSub1Field, value) != true)) {
                    this.LawCommonSub1Field = value;
                    this.RaisePropertyChanged("LawCommonSub1");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public LawCommon LawCommonSub2 {
            get {
                return this.LawCommonSub2Field;
            }
            set {
                if ((object.ReferenceEquals(this.LawCommonSub2Field, value) != true)) {
                    this.LawCommonSub2Field = value;
                    this.RaisePropertyChanged("LawCommonSub2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Law_Com_Fixed_Flag {
            get {
                return this.Law_Com_Fixed_FlagField;
            }
            set {
                if ((this.Law_Com_Fixed_FlagField.Equals(value) != true)) {
                    this.Law_Com_Fixed_FlagField = value;
                    this.RaisePropertyChanged("Law_Com_Fixed_Flag");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Law_Com_Id {
            get {
                return this.Law_Com_IdField;
            }
            set {
                if ((this.Law_Com_IdField.Equals(value) != true)) {
                    this.Law_Com_IdField = value;
                    this.RaisePropertyChanged("Law_Com_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Law_Com_Id_Sub_1 {
            get {
                return this.Law_Com_Id_Sub_1Field;
            }
            set {
                if ((this.Law_Com_Id_Sub_1Field.Equals(value) != true)) {
                    this.Law_Com_Id_Sub_1Field = value;
                    this.RaisePropertyChanged("Law_Com_Id_Sub_1");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Law_Com_Id_Sub_2 {
            get {
                return this.Law_Com_Id_Sub_2Field;
            }
            set {
                if ((this.Law_Com_Id_Sub_2Field.Equals(value) != true)) {
                    this.Law_Com_Id_Sub_2Field = value;
                    this.RaisePropertyChanged("Law_Com_Id_Sub_2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Law_Com_Name_A {
            get {
                return this.Law_Com_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Law_Com_Name_AField, value) != true)) {
                    this.Law_Com_Name_AField = value;
                    this.RaisePropertyChanged("Law_Com_Name_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Law_Com_Name_E {
            get {
                return this.Law_Com_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Law_Com_Name_EField, value) != true)) {
                    this.Law_Com_Name_EField = value;
                    this.RaisePropertyChanged("Law_Com_Name_E");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Law_Com_Num {
            get {
                return this.Law_Com_NumField;
            }
            set {
                if ((this.Law_Com_NumField.Equals(value) != true)) {
                    this.Law_Com_NumField = value;
                    this.RaisePropertyChanged("Law_Com_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Law_Com_Type_Id {
            get {
                return this.Law_Com_Type_IdField;
            }
            set {
                if ((this.Law_Com_Type_IdField.Equals(value) != true)) {
                    this.Law_Com_Type_IdField = value;
                    this.RaisePropertyChanged("Law_Com_Type_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Law_Com_Value {
            get {
                return this.Law_Com_ValueField;
            }
            set {
                if ((this.Law_Com_ValueField.Equals(value) != true)) {
                    this.Law_Com_ValueField = value;
                    this.RaisePropertyChanged("Law_Com_Value");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeletedEntityInfo", Namespace="http://schemas.datacontract.org/2004/07/HIT")]
    public class DeletedEntityInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private decimal ColumnDataField;
        
        private string ColumnNameField;
        
        private string EntityNameField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

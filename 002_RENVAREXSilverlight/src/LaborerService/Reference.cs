namespace RENVAREX.Silverlight.LaborerService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LbrCases", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Database.OtherEntities")]
    public partial class LbrCases : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private System.Nullable<decimal> Acc_Id2Field;
        
        private string Acc_Name_AField;
        
        private string Acc_Name_A2Field;
        
        private string Acc_Name_EField;
        
        private string Acc_Name_E2Field;
        
        private string Acc_NumField;
        
        private string Acc_Num2Field;
        
        private System.Nullable<decimal> Com_Id_CaseField;
        
        private System.Nullable<double> Lbr_AmountField;
        
        private string Lbr_DateField;
        
        private System.Nullable<decimal> Lbr_IdField;
        
        private string Lbr_NoteField;
        
        private string Lbr_TypeField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Id {
            get {
                return this.Acc_IdField;
            }
            set {
                if ((this.Acc_IdField.Equals(value) != true)) {
                    this.Acc_IdField = value;
                    this.RaisePropertyChanged("Acc_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Id2 {
            get {
                return this.Acc_Id2Field;
            }
            set {
                if ((this.Acc_Id2Field.Equals(value) != true)) {
                    this.Acc_Id2Field = value;
                    this.RaisePropertyChanged("Acc_Id2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_A {
            get {
                return this.Acc_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_AField, value) != true)) {
                    this.Acc_Name_AField = value;
                    this.RaisePropertyChanged("Acc_Name_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_A2 {
            get {
                return this.Acc_Name_A2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_A2Field, value) != true)) {
                    this.Acc_Name_A2Field = value;
                    this.RaisePropertyChanged("Acc_Name_A2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_E {
            get {
                return this.Acc_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_EField, value) != true)) {
                    this.Acc_Name_EField = value;
                    this.RaisePropertyChanged("Acc_Name_E");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_E2 {
            get {
                return this.Acc_Name_E2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_E2Field, value) != true)) {
                    this.Acc_Name_E2Field = value;
                    this.RaisePropertyChanged("Acc_Name_E2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Num {
            get {
                return this.Acc_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_NumField, value) != true)) {
                    this.Acc_NumField = value;
                    this.RaisePropertyChanged("Acc_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Num2 {
            get {
                return this.Acc_Num2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Num2Field, value) != true)) {
                    this.Acc_Num2Field = value;
                    this.RaisePropertyChanged("Acc_Num2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_Case {
            get {
                return this.Com_Id_CaseField;
            }
            set {
                if ((this.Com_Id_CaseField.Equals(value) != true)) {
                    this.Com_Id_CaseField = value;
                    this.RaisePropertyChanged("Com_Id_Case");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Lbr_Amount {
            get {
                return this.Lbr_AmountField;
            }
            set {
                if ((this.Lbr_AmountField.Equals(value) != true)) {
                    this.Lbr_AmountField = value;
                    this.RaisePropertyChanged("Lbr_Amount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Lbr_Date {
            get {
                return this.Lbr_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Lbr_DateField, value) != true)) {
                    this.Lbr_DateField = value;
                    this.RaisePropertyChanged("Lbr_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lbr_Id {
            get {
                return this.Lbr_IdField;
            }
            set {
                if ((this.Lbr_IdField.Equals(value) != true)) {
                    this.Lbr_IdField = value;
                    this.RaisePropertyChanged("Lbr_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Lbr_Note {
            get {
                return this.Lbr_NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.Lbr_NoteField, value) != true)) {
                    this.Lbr_NoteField = value;
                    this.RaisePropertyChanged("Lbr_Note");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Lbr_Type {
            get {
                return this.Lbr_TypeField;
            }
            set {
                if ((object.ReferenceEquals(this.Lbr_TypeField, value) != true)) {
                    this.Lbr_TypeField = value;
                    this.RaisePropertyChanged("Lbr_Type");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LaborerCases", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.Laborer")]
    public partial class LaborerCases : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private System.Nullable<decimal> Acc_Id2Field;
        
        private System.Nullable<decimal> Com_Id_CaseField;
        
        private System.Nullable<double> Lbr_AmountField;
        
        private string Lbr_DateField;
        
        private decimal Lbr_IdField;
        
        private string Lbr_NoteField;
        
        private string Lbr_TypeField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Id {
            get {
                return this.Acc_IdField;
            }
            set {
                if ((this.Acc_IdField.Equals(value) != true)) {
                    this.Acc_IdField = value;
                    this.RaisePropertyChanged("Acc_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Id2 {
            get {
                return this.Acc_Id2Field;
            }
            set {
                if ((this.Acc_Id2Field.Equals(value) != true)) {
                    this.Acc_Id2Field = value;
                    this.RaisePropertyChanged("Acc_Id2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_Case {
            get {
                return this.Com_Id_CaseField;
            }
            set {
                if ((this.Com_Id_CaseField.Equals(value) != true)) {
                    this.Com_Id_CaseField = value;
                    this.RaisePropertyChanged("Com_Id_Case");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Lbr_Amount {
            get {
                return this.Lbr_AmountField;
            }
            set {
                if ((this.Lbr_AmountField.Equals(value) != true)) {
                    this.Lbr_AmountField = value;
                    this.RaisePropertyChanged("Lbr_Amount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Lbr_Date {
            get {
                return this.Lbr_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Lbr_DateField, value) != true)) {
                    this.Lbr_DateField = value;
                    this.RaisePropertyChanged("Lbr_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Lbr_Id {
            get {
                return this.Lbr_IdField;
            }
            set {
                if ((this.Lbr_IdField.Equals(value) != true)) {
                    this.Lbr_IdField = value;
                    this.RaisePropertyChanged("Lbr_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Lbr_Note {
            get {
                return this.Lbr_NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.Lbr_NoteField, value) != true)) {
                    this.Lbr_NoteField = value;
                    this.RaisePropertyChanged("Lbr_Note");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Lbr_Type {
            get {
                return this.Lbr_TypeField;
            }
            set {
                if ((object.ReferenceEquals(this.Lbr_TypeField, value) != true)) {
                    this.Lbr_TypeField = value;
                    this.RaisePropertyChanged("Lbr_Type");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeletedEntityInfo", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX")]
    public partial class DeletedEntityInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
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

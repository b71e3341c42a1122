namespace RENVAREX.Silverlight.InvItemsContractsService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InvItemsContracts", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.INV")]
    public partial class InvItemsContracts : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_Id1Field;
        
        private System.Nullable<decimal> Acc_Id2Field;
        
        private System.Nullable<double> Itm_Cont_CostField;
        
        private string Itm_Cont_From_DateField;
        
        private System.Nullable<decimal> Itm_Cont_IdField;
        
        private System.Nullable<double> Itm_Cont_Per1Field;
        
        private System.Nullable<double> Itm_Cont_Per2Field;
        
        private System.Nullable<double> Itm_Cont_PriceField;
        
        private string Itm_Cont_To_DateField;
        
        private System.Nullable<decimal> Itm_IdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Id1 {
            get {
                return this.Acc_Id1Field;
            }
            set {
                if ((this.Acc_Id1Field.Equals(value) != true)) {
                    this.Acc_Id1Field = value;
                    this.RaisePropertyChanged("Acc_Id1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Itm_Cont_Cost {
            get {
                return this.Itm_Cont_CostField;
            }
            set {
                if ((this.Itm_Cont_CostField.Equals(value) != true)) {
                    this.Itm_Cont_CostField = value;
                    this.RaisePropertyChanged("Itm_Cont_Cost");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Itm_Cont_From_Date {
            get {
                return this.Itm_Cont_From_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Itm_Cont_From_DateField, value) != true)) {
                    this.Itm_Cont_From_DateField = value;
                    this.RaisePropertyChanged("Itm_Cont_From_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Itm_Cont_Id {
            get {
                return this.Itm_Cont_IdField;
            }
            set {
                if ((this.Itm_Cont_IdField.Equals(value) != true)) {
                    this.Itm_Cont_IdField = value;
                    this.RaisePropertyChanged("Itm_Cont_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Itm_Cont_Per1 {
            get {
                return this.Itm_Cont_Per1Field;
            }
            set {
                if ((this.Itm_Cont_Per1Field.Equals(value) != true)) {
                    this.Itm_Cont_Per1Field = value;
                    this.RaisePropertyChanged("Itm_Cont_Per1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Itm_Cont_Per2 {
            get {
                return this.Itm_Cont_Per2Field;
            }
            set {
                if ((this.Itm_Cont_Per2Field.Equals(value) != true)) {
                    this.Itm_Cont_Per2Field = value;
                    this.RaisePropertyChanged("Itm_Cont_Per2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Itm_Cont_Price {
            get {
                return this.Itm_Cont_PriceField;
            }
            set {
                if ((this.Itm_Cont_PriceField.Equals(value) != true)) {
                    this.Itm_Cont_PriceField = value;
                    this.RaisePropertyChanged("Itm_Cont_Price");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Itm_Cont_To_Date {
            get {
                return this.Itm_Cont_To_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Itm_Cont_To_DateField, value) != true)) {
                    this.Itm_Cont_To_DateField = value;
                    this.RaisePropertyChanged("Itm_Cont_To_Date");
                }
            }
        }
        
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Contracts_Itm_Acc", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
    public partial class Contracts_Itm_Acc : object, System.ComponentModel.INotifyPropertyChanged {

        private System.Nullable<decimal> Acc_Id1Field;

        private System.Nullable<decimal> Acc_Id2Field;

        private string Acc_Name_A1Field;

        private string Acc_Name_A2Field;

        private string Acc_Name_E1Field;

        private string Acc_Name_E2Field;

        private string Acc_Num1Field;

        private string Acc_Num2Field;

        private System.Nullable<double> Itm_Cont_CostField;

        private string Itm_Cont_From_DateField;

        private System.Nullable<decimal> Itm_Cont_IdField;

        private System.Nullable<double> Itm_Cont_Per1Field;

        private System.Nullable<double> Itm_Cont_Per2Field;

        private System.Nullable<double> Itm_Cont_PriceField;

        private string Itm_Cont_To_DateField;

        private System.Nullable<decimal> Itm_IdField;

        private string Itm_Name_AField;

        private string Itm_Name_EField;

        private string Itm_NumField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Id1 {
            get {
                return this.Acc_Id1Field;
            }
            set {
                if ((this.Acc_Id1Field.Equals(value) != true)) {
                    this.Acc_Id1Field = value;
                    this.RaisePropertyChanged("Acc_Id1");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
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

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_A1 {
            get {
                return this.Acc_Name_A1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_A1Field, value) != true)) {
                    this.Acc_Name_A1Field = value;
                    this.RaisePropertyChanged("Acc_Name_A1");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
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

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_E1 {
            get {
                return this.Acc_Name_E1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_E1Field, value) != true)) {
                    this.Acc_Name_E1Field = value;
                    this.RaisePropertyChanged("Acc_Name_E1");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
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

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Num1 {
            get {
                return this.Acc_Num1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Num1Field, value) != true)) {
                    this.Acc_Num1Field = value;
                    this.RaisePropertyChanged("Acc_Num1");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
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

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Itm_Cont_Cost {
            get {
                return this.Itm_Cont_CostField;
            }
            set {
                if ((this.Itm_Cont_CostField.Equals(value) != true)) {
                    this.Itm_Cont_CostField = value;
                    this.RaisePropertyChanged("Itm_Cont_Cost");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Itm_Cont_From_Date {
            get {
                return this.Itm_Cont_From_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Itm_Cont_From_DateField, value) != true)) {
                    this.Itm_Cont_From_DateField = value;
                    this.RaisePropertyChanged("Itm_Cont_From_Date");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Itm_Cont_Id {
            get {
                return this.Itm_Cont_IdField;
            }
            set {
                if ((this.Itm_Cont_IdField.Equals(value) != true)) {
                    this.Itm_Cont_IdField = value;
                    this.RaisePropertyChanged("Itm_Cont_Id");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Itm_Cont_Per1 {
            get {
                return this.Itm_Cont_Per1Field;
            }
            set {
                if ((this.Itm_Cont_Per1Field.Equals(value) != true)) {
                    this.Itm_Cont_Per1Field = value;
                    this.RaisePropertyChanged("Itm_Cont_Per1");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Itm_Cont_Per2 {
            get {
                return this.Itm_Cont_Per2Field;
            }
            set {
                if ((this.Itm_Cont_Per2Field.Equals(value) != true)) {
                    this.Itm_Cont_Per2Field = value;
                    this.RaisePropertyChanged("Itm_Cont_Per2");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Itm_Cont_Price {
            get {
                return this.Itm_Cont_PriceField;
            }
            set {
                if ((this.Itm_Cont_PriceField.Equals(value) != true)) {
                    this.Itm_Cont_PriceField = value;
                    this.RaisePropertyChanged("Itm_Cont_Price");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Itm_Cont_To_Date {
            get {
                return this.Itm_Cont_To_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Itm_Cont_To_DateField, value) != true)) {
                    this.Itm_Cont_To_DateField = value;
                    this.RaisePropertyChanged("Itm_Cont_To_Date");
                }
            }
        }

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
        public string Itm_Name_A {
            get {
                return this.Itm_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Itm_Name_AField, value) != true)) {
                    this.Itm_Name_AField = value;
                    this.RaisePropertyChanged("Itm_Name_A");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Itm_Name_E {
            get {
                return this.Itm_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Itm_Name_EField, value) != true)) {
                    this.Itm_Name_EField = value;
                    this.RaisePropertyChanged("Itm_Name_E");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Itm_Num {
            get {
                return this.Itm_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Itm_NumField, value) != true)) {
                    this.Itm_NumField = value;
                    this.RaisePropertyChanged("Itm_Num");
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

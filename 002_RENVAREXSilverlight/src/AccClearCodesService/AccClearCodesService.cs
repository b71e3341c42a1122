namespace RENVAREX.Silverlight.AccClearCodesService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ClrCustomsCenters", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.ACC")]
    public partial class ClrCustomsCenters : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Brnch_IdField;
        
        private System.Nullable<decimal> Cust_IdField;
        
        private string Cust_Name_AField;
        
        private string Cust_Name_EField;
        
        private System.Nullable<int> Cust_NumField;
        
        private System.Nullable<int> Cust_OrderField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Brnch_Id {
            get {
                return this.Brnch_IdField;
            }
            set {
                if ((this.Brnch_IdField.Equals(value) != true)) {
                    this.Brnch_IdField = value;
                    this.RaisePropertyChanged("Brnch_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cust_Id {
            get {
                return this.Cust_IdField;
            }
            set {
                if ((this.Cust_IdField.Equals(value) != true)) {
                    this.Cust_IdField = value;
                    this.RaisePropertyChanged("Cust_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cust_Name_A {
            get {
                return this.Cust_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Cust_Name_AField, value) != true)) {
                    this.Cust_Name_AField = value;
                    this.RaisePropertyChanged("Cust_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cust_Name_E {
            get {
                return this.Cust_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Cust_Name_EField, value) != true)) {
                    this.Cust_Name_EField = value;
                    this.RaisePropertyChanged("Cust_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Cust_Num {
            get {
                return this.Cust_NumField;
            }
            set {
                if ((this.Cust_NumField.Equals(value) != true)) {
                    this.Cust_NumField = value;
                    this.RaisePropertyChanged("Cust_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Cust_Order {
            get {
                return this.Cust_OrderField;
            }
            set {
                if ((this.Cust_OrderField.Equals(value) != true)) {
                    this.Cust_OrderField = value;
                    this.RaisePropertyChanged("Cust_Order");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="ClrCodAccounts", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
    public partial class ClrCodAccounts : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private System.Nullable<decimal> Acc_Id_ExField;
        
        private string Acc_Name_AField;
        
        private string Acc_Name_A_ExField;
        
        private string Acc_Name_EField;
        
        private string Acc_Name_E_ExField;
        
        private string Acc_NumField;
        
        private string Acc_Num_ExField;
        
        private System.Nullable<decimal> Clr_Cod_IdField;
        
        private string Clr_Cod_Name_AField;
        
        private string Clr_Cod_Name_EField;
        
        private System.Nullable<int> Clr_Cod_SerialField;
        
        private System.Nullable<int> Clr_Cod_VisibleField;
        
        private string Clr_Rep_NameField;
        
        private string Clr_Rep_Name_ExField;
        
        private System.Nullable<decimal> Cust_IdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Id_Ex {
            get {
                return this.Acc_Id_ExField;
            }
            set {
                if ((this.Acc_Id_ExField.Equals(value) != true)) {
                    this.Acc_Id_ExField = value;
                    this.RaisePropertyChanged("Acc_Id_Ex");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_A_Ex {
            get {
                return this.Acc_Name_A_ExField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_A_ExField, value) != true)) {
                    this.Acc_Name_A_ExField = value;
                    this.RaisePropertyChanged("Acc_Name_A_Ex");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_E_Ex {
            get {
                return this.Acc_Name_E_ExField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_E_ExField, value) != true)) {
                    this.Acc_Name_E_ExField = value;
                    this.RaisePropertyChanged("Acc_Name_E_Ex");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Num_Ex {
            get {
                return this.Acc_Num_ExField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Num_ExField, value) != true)) {
                    this.Acc_Num_ExField = value;
                    this.RaisePropertyChanged("Acc_Num_Ex");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Clr_Cod_Id {
            get {
                return this.Clr_Cod_IdField;
            }
            set {
                if ((this.Clr_Cod_IdField.Equals(value) != true)) {
                    this.Clr_Cod_IdField = value;
                    this.RaisePropertyChanged("Clr_Cod_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Clr_Cod_Name_A {
            get {
                return this.Clr_Cod_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Clr_Cod_Name_AField, value) != true)) {
                    this.Clr_Cod_Name_AField = value;
                    this.RaisePropertyChanged("Clr_Cod_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Clr_Cod_Name_E {
            get {
                return this.Clr_Cod_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Clr_Cod_Name_EField, value) != true)) {
                    this.Clr_Cod_Name_EField = value;
                    this.RaisePropertyChanged("Clr_Cod_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Clr_Cod_Serial {
            get {
                return this.Clr_Cod_SerialField;
            }
            set {
                if ((this.Clr_Cod_SerialField.Equals(value) != true)) {
                    this.Clr_Cod_SerialField = value;
                    this.RaisePropertyChanged("Clr_Cod_Serial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Clr_Cod_Visible {
            get {
                return this.Clr_Cod_VisibleField;
            }
            set {
                if ((this.Clr_Cod_VisibleField.Equals(value) != true)) {
                    this.Clr_Cod_VisibleField = value;
                    this.RaisePropertyChanged("Clr_Cod_Visible");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Clr_Rep_Name {
            get {
                return this.Clr_Rep_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Clr_Rep_NameField, value) != true)) {
                    this.Clr_Rep_NameField = value;
                    this.RaisePropertyChanged("Clr_Rep_Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Clr_Rep_Name_Ex {
            get {
                return this.Clr_Rep_Name_ExField;
            }
            set {
                if ((object.ReferenceEquals(this.Clr_Rep_Name_ExField, value) != true)) {
                    this.Clr_Rep_Name_ExField = value;
                    this.RaisePropertyChanged("Clr_Rep_Name_Ex");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cust_Id {
            get {
                return this.Cust_IdField;
            }
            set {
                if ((this.Cust_IdField.Equals(value) != true)) {
                    this.Cust_IdField = value;
                    this.RaisePropertyChanged("Cust_Id");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="ClrCodes", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.ACC")]
    public partial class ClrCodes : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private System.Nullable<decimal> Acc_Id_ExField;
        
        private System.Nullable<decimal> Clr_Cod_IdField;
        
        private string Clr_Cod_Name_AField;
        
        private string Clr_Cod_Name_EField;
        
        private System.Nullable<int> Clr_Cod_SerialField;
        
        private System.Nullable<int> Clr_Cod_VisibleField;
        
        private string Clr_Rep_NameField;
        
        private string Clr_Rep_Name_ExField;
        
        private System.Nullable<decimal> Cust_IdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Id_Ex {
            get {
                return this.Acc_Id_ExField;
            }
            set {
                if ((this.Acc_Id_ExField.Equals(value) != true)) {
                    this.Acc_Id_ExField = value;
                    this.RaisePropertyChanged("Acc_Id_Ex");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Clr_Cod_Id {
            get {
                return this.Clr_Cod_IdField;
            }
            set {
                if ((this.Clr_Cod_IdField.Equals(value) != true)) {
                    this.Clr_Cod_IdField = value;
                    this.RaisePropertyChanged("Clr_Cod_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Clr_Cod_Name_A {
            get {
                return this.Clr_Cod_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Clr_Cod_Name_AField, value) != true)) {
                    this.Clr_Cod_Name_AField = value;
                    this.RaisePropertyChanged("Clr_Cod_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Clr_Cod_Name_E {
            get {
                return this.Clr_Cod_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Clr_Cod_Name_EField, value) != true)) {
                    this.Clr_Cod_Name_EField = value;
                    this.RaisePropertyChanged("Clr_Cod_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Clr_Cod_Serial {
            get {
                return this.Clr_Cod_SerialField;
            }
            set {
                if ((this.Clr_Cod_SerialField.Equals(value) != true)) {
                    this.Clr_Cod_SerialField = value;
                    this.RaisePropertyChanged("Clr_Cod_Serial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Clr_Cod_Visible {
            get {
                return this.Clr_Cod_VisibleField;
            }
            set {
                if ((this.Clr_Cod_VisibleField.Equals(value) != true)) {
                    this.Clr_Cod_VisibleField = value;
                    this.RaisePropertyChanged("Clr_Cod_Visible");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Clr_Rep_Name {
            get {
                return this.Clr_Rep_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Clr_Rep_NameField, value) != true)) {
                    this.Clr_Rep_NameField = value;
                    this.RaisePropertyChanged("Clr_Rep_Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Clr_Rep_Name_Ex {
            get {
                return this.Clr_Rep_Name_ExField;
            }
            set {
                if ((object.ReferenceEquals(this.Clr_Rep_Name_ExField, value) != true)) {
                    this.Clr_Rep_Name_ExField = value;
                    this.RaisePropertyChanged("Clr_Rep_Name_Ex");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cust_Id {
            get {
                return this.Cust_IdField;
            }
            set {
                if ((this.Cust_IdField.Equals(value) != true)) {
                    this.Cust_IdField = value;
                    this.RaisePropertyChanged("Cust_Id");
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
}

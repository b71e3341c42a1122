namespace RENVAREX.Silverlight.InvItemCollectionsService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InvItemCollections", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.INV")]
    public partial class InvItemCollections : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Clct_ClassificationField;
        
        private System.Nullable<decimal> Clct_IdField;
        
        private System.Nullable<double> Clct_QuantityField;
        
        private System.Nullable<double> Clct_Quantity_DamageField;
        
        private System.Nullable<decimal> Inv_Stor_Ref_Id_DamageField;
        
        private System.Nullable<decimal> Itm_Main_IdField;
        
        private System.Nullable<decimal> Itm_Main_Id_DamageField;
        
        private System.Nullable<decimal> Stor_Id_DamageField;
        
        private System.Nullable<decimal> Unit_IdField;
        
        private System.Nullable<decimal> Unit_Id_DamageField;
        
        private System.Nullable<decimal> Vchr_Type_IdField;
        
        private System.Nullable<decimal> Vchr_Type_Id2Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Clct_Classification {
            get {
                return this.Clct_ClassificationField;
            }
            set {
                if ((object.ReferenceEquals(this.Clct_ClassificationField, value) != true)) {
                    this.Clct_ClassificationField = value;
                    this.RaisePropertyChanged("Clct_Classification");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Clct_Id {
            get {
                return this.Clct_IdField;
            }
            set {
                if ((this.Clct_IdField.Equals(value) != true)) {
                    this.Clct_IdField = value;
                    this.RaisePropertyChanged("Clct_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Clct_Quantity {
            get {
                return this.Clct_QuantityField;
            }
            set {
                if ((this.Clct_QuantityField.Equals(value) != true)) {
                    this.Clct_QuantityField = value;
                    this.RaisePropertyChanged("Clct_Quantity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Clct_Quantity_Damage {
            get {
                return this.Clct_Quantity_DamageField;
            }
            set {
                if ((this.Clct_Quantity_DamageField.Equals(value) != true)) {
                    this.Clct_Quantity_DamageField = value;
                    this.RaisePropertyChanged("Clct_Quantity_Damage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Inv_Stor_Ref_Id_Damage {
            get {
                return this.Inv_Stor_Ref_Id_DamageField;
            }
            set {
                if ((this.Inv_Stor_Ref_Id_DamageField.Equals(value) != true)) {
                    this.Inv_Stor_Ref_Id_DamageField = value;
                    this.RaisePropertyChanged("Inv_Stor_Ref_Id_Damage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Itm_Main_Id {
            get {
                return this.Itm_Main_IdField;
            }
            set {
                if ((this.Itm_Main_IdField.Equals(value) != true)) {
                    this.Itm_Main_IdField = value;
                    this.RaisePropertyChanged("Itm_Main_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Itm_Main_Id_Damage {
            get {
                return this.Itm_Main_Id_DamageField;
            }
            set {
                if ((this.Itm_Main_Id_DamageField.Equals(value) != true)) {
                    this.Itm_Main_Id_DamageField = value;
                    this.RaisePropertyChanged("Itm_Main_Id_Damage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Stor_Id_Damage {
            get {
                return this.Stor_Id_DamageField;
            }
            set {
                if ((this.Stor_Id_DamageField.Equals(value) != true)) {
                    this.Stor_Id_DamageField = value;
                    this.RaisePropertyChanged("Stor_Id_Damage");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Unit_Id_Damage {
            get {
                return this.Unit_Id_DamageField;
            }
            set {
                if ((this.Unit_Id_DamageField.Equals(value) != true)) {
                    this.Unit_Id_DamageField = value;
                    this.RaisePropertyChanged("Unit_Id_Damage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Vchr_Type_Id {
            get {
                return this.Vchr_Type_IdField;
            }
            set {
                if ((this.Vchr_Type_IdField.Equals(value) != true)) {
                    this.Vchr_Type_IdField = value;
                    this.RaisePropertyChanged("Vchr_Type_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Vchr_Type_Id2 {
            get {
                return this.Vchr_Type_Id2Field;
            }
            set {
                if ((this.Vchr_Type_Id2Field.Equals(value) != true)) {
                    this.Vchr_Type_Id2Field = value;
                    this.RaisePropertyChanged("Vchr_Type_Id2");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="InvItemCollectionsD", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.INV")]
    public partial class InvItemCollectionsD : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Clct_IdField;
        
        private System.Nullable<decimal> Clctd_IdField;
        
        private System.Nullable<double> Clctd_Itm_PriceField;
        
        private System.Nullable<double> Clctd_QuantityField;
        
        private System.Nullable<double> Clctd_Quantity_DamageField;
        
        private System.Nullable<decimal> Inv_Stor_Ref_IdField;
        
        private System.Nullable<decimal> Inv_Stor_Ref_Id_DamageField;
        
        private System.Nullable<decimal> Itm_IdField;
        
        private System.Nullable<decimal> Itm_Id_DamageField;
        
        private System.Nullable<decimal> Stor_IdField;
        
        private System.Nullable<decimal> Stor_Id_DamageField;
        
        private System.Nullable<decimal> Unit_IdField;
        
        private System.Nullable<decimal> Unit_Id_DamageField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Clct_Id {
            get {
                return this.Clct_IdField;
            }
            set {
                if ((this.Clct_IdField.Equals(value) != true)) {
                    this.Clct_IdField = value;
                    this.RaisePropertyChanged("Clct_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Clctd_Id {
            get {
                return this.Clctd_IdField;
            }
            set {
                if ((this.Clctd_IdField.Equals(value) != true)) {
                    this.Clctd_IdField = value;
                    this.RaisePropertyChanged("Clctd_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Clctd_Itm_Price {
            get {
                return this.Clctd_Itm_PriceField;
            }
            set {
                if ((this.Clctd_Itm_PriceField.Equals(value) != true)) {
                    this.Clctd_Itm_PriceField = value;
                    this.RaisePropertyChanged("Clctd_Itm_Price");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Clctd_Quantity {
            get {
                return this.Clctd_QuantityField;
            }
            set {
                if ((this.Clctd_QuantityField.Equals(value) != true)) {
                    this.Clctd_QuantityField = value;
                    this.RaisePropertyChanged("Clctd_Quantity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Clctd_Quantity_Damage {
            get {
                return this.Clctd_Quantity_DamageField;
            }
            set {
                if ((this.Clctd_Quantity_DamageField.Equals(value) != true)) {
                    this.Clctd_Quantity_DamageField = value;
                    this.RaisePropertyChanged("Clctd_Quantity_Damage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Inv_Stor_Ref_Id {
            get {
                return this.Inv_Stor_Ref_IdField;
            }
            set {
                if ((this.Inv_Stor_Ref_IdField.Equals(value) != true)) {
                    this.Inv_Stor_Ref_IdField = value;
                    this.RaisePropertyChanged("Inv_Stor_Ref_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Inv_Stor_Ref_Id_Damage {
            get {
                return this.Inv_Stor_Ref_Id_DamageField;
            }
            set {
                if ((this.Inv_Stor_Ref_Id_DamageField.Equals(value) != true)) {
                    this.Inv_Stor_Ref_Id_DamageField = value;
                    this.RaisePropertyChanged("Inv_Stor_Ref_Id_Damage");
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
        public System.Nullable<decimal> Itm_Id_Damage {
            get {
                return this.Itm_Id_DamageField;
            }
            set {
                if ((this.Itm_Id_DamageField.Equals(value) != true)) {
                    this.Itm_Id_DamageField = value;
                    this.RaisePropertyChanged("Itm_Id_Damage");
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
        public System.Nullable<decimal> Stor_Id_Damage {
            get {
                return this.Stor_Id_DamageField;
            }
            set {
                if ((this.Stor_Id_DamageField.Equals(value) != true)) {
                    this.Stor_Id_DamageField = value;
                    this.RaisePropertyChanged("Stor_Id_Damage");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Unit_Id_Damage {
            get {
                return this.Unit_Id_DamageField;
            }
            set {
                if ((this.Unit_Id_DamageField.Equals(value) != true)) {
                    this.Unit_Id_DamageField = value;
                    this.RaisePropertyChanged("Unit_Id_Damage");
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

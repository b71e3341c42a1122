namespace RENVAREX.Silverlight.InvItemCollectionsProcessService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Itm_Unit", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
    public partial class Itm_Unit : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Itm_IdField;
        
        private string Itm_Name_AField;
        
        private string Itm_Name_EField;
        
        private string Itm_NumField;
        
        private System.Nullable<decimal> Unit_IdField;
        
        private string Unit_Name_AField;
        
        private System.Nullable<double> Unit_PacketField;
        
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
        public string Unit_Name_A {
            get {
                return this.Unit_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Unit_Name_AField, value) != true)) {
                    this.Unit_Name_AField = value;
                    this.RaisePropertyChanged("Unit_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Unit_Packet {
            get {
                return this.Unit_PacketField;
            }
            set {
                if ((this.Unit_PacketField.Equals(value) != true)) {
                    this.Unit_PacketField = value;
                    this.RaisePropertyChanged("Unit_Packet");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="ClctPrcIn_Itm_Unit", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
    public partial class ClctPrcIn_Itm_Unit : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Clct_Prc_IdField;

        private System.Nullable<decimal> Clct_Prc_In_IdField;

        private System.Nullable<double> Clct_Prc_In_QuantityField;

        private System.Nullable<decimal> Itm_IdField;
        
        private string Itm_Name_AField;
        
        private string Itm_Name_EField;
        
        private string Itm_NumField;
        
        private System.Nullable<decimal> Unit_IdField;
        
        private string Unit_Name_AField;

        private string Unit_Name_EField;
        
        private System.Nullable<double> Unit_PacketField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Clct_Prc_Id {
            get {
                return this.Clct_Prc_IdField;
            }
            set {
                if ((this.Clct_Prc_IdField.Equals(value) != true)) {
                    this.Clct_Prc_IdField = value;
                    this.RaisePropertyChanged("Clct_Prc_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Clct_Prc_In_Id {
            get {
                return this.Clct_Prc_In_IdField;
            }
            set {
                if ((this.Clct_Prc_In_IdField.Equals(value) != true)) {
                    this.Clct_Prc_In_IdField = value;
                    this.RaisePropertyChanged("Clct_Prc_In_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Clct_Prc_In_Quantity {
            get {
                return this.Clct_Prc_In_QuantityField;
            }
            set {
                if ((this.Clct_Prc_In_QuantityField.Equals(value) != true)) {
                    this.Clct_Prc_In_QuantityField = value;
                    this.RaisePropertyChanged("Clct_Prc_In_Quantity");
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
        public string Unit_Name_A {
            get {
                return this.Unit_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Unit_Name_AField, value) != true)) {
                    this.Unit_Name_AField = value;
                    this.RaisePropertyChanged("Unit_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Unit_Name_E {
            get {
                return this.Unit_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Unit_Name_EField, value) != true)) {
                    this.Unit_Name_EField = value;
                    this.RaisePropertyChanged("Unit_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Unit_Packet {
            get {
                return this.Unit_PacketField;
            }
            set {
                if ((this.Unit_PacketField.Equals(value) != true)) {
                    this.Unit_PacketField = value;
                    this.RaisePropertyChanged("Unit_Packet");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ClctPrc_Itm_Unit_Stor", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
    public partial class ClctPrc_Itm_Unit_Stor : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<double> Clct_ExpensesField;
        
        private System.Nullable<double> Clct_Prc_CostField;
        
        private string Clct_Prc_DateField;
        
        private System.Nullable<decimal> Clct_Prc_IdField;
        
        private string Clct_Prc_NoteField;
        
        private string Clct_Prc_NumField;
        
        private string Clct_Prc_Num_Of_HitsField;
        
        private System.Nullable<double> Clct_Prc_QuantityField;
        
        private System.Nullable<double> Clct_Prc_Quantity_DamageField;
        
        private System.Nullable<double> Clct_Prc_Total_CostField;
        
        private System.Nullable<decimal> Inv_Stor_Ref_Id_DamageField;
        
        private System.Nullable<decimal> Itm_Main_IdField;
        
        private System.Nullable<decimal> Itm_Main_Id_DamageField;
        
        private string Itm_Name_AField;
        
        private string Itm_Name_A_DamageField;
        
        private string Itm_Name_EField;

        private string Itm_Name_E_DamageField;
        
        private string Itm_NumField;
        
        private string Itm_Num_DamageField;
        
        private System.Nullable<decimal> Mchn_IdField;
        
        private string Mchn_NameField;
        
        private System.Nullable<decimal> Stor_IdField;
        
        private System.Nullable<decimal> Stor_Id_DamageField;
        
        private string Stor_Name_AField;
        
        private string Stor_Name_A_DamageField;
        
        private string Stor_Name_EField;
        
        private string Stor_Name_E_DamageField;
        
        private System.Nullable<decimal> Unit_IdField;
        
        private System.Nullable<decimal> Unit_Id_DamageField;
        
        private string Unit_Name_AField;
        
        private string Unit_Name_A_DamageField;
        
        private string Unit_Name_EField;
        
        private string Unit_Name_E_DamageField;
        
        private System.Nullable<double> Unit_PacketField;
        
        private System.Nullable<double> Unit_Packet_DamageField;
        
        private System.Nullable<decimal> Vchr_Type_IdField;
        
        private System.Nullable<decimal> Year_IdField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Clct_Expenses {
            get {
                return this.Clct_ExpensesField;
            }
            set {
                if ((this.Clct_ExpensesField.Equals(value) != true)) {
                    this.Clct_ExpensesField = value;
                    this.RaisePropertyChanged("Clct_Expenses");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Clct_Prc_Cost {
            get {
                return this.Clct_Prc_CostField;
            }
            set {
                if ((this.Clct_Prc_CostField.Equals(value) != true)) {
                    this.Clct_Prc_CostField = value;
                    this.RaisePropertyChanged("Clct_Prc_Cost");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Clct_Prc_Date {
            get {
                return this.Clct_Prc_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Clct_Prc_DateField, value) != true)) {
                    this.Clct_Prc_DateField = value;
                    this.RaisePropertyChanged("Clct_Prc_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Clct_Prc_Id {
            get {
                return this.Clct_Prc_IdField;
            }
            set {
                if ((this.Clct_Prc_IdField.Equals(value) != true)) {
                    this.Clct_Prc_IdField = value;
                    this.RaisePropertyChanged("Clct_Prc_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Clct_Prc_Note {
            get {
                return this.Clct_Prc_NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.Clct_Prc_NoteField, value) != true)) {
                    this.Clct_Prc_NoteField = value;
                    this.RaisePropertyChanged("Clct_Prc_Note");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Clct_Prc_Num {
            get {
                return this.Clct_Prc_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Clct_Prc_NumField, value) != true)) {
                    this.Clct_Prc_NumField = value;
                    this.RaisePropertyChanged("Clct_Prc_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Clct_Prc_Num_Of_Hits {
            get {
                return this.Clct_Prc_Num_Of_HitsField;
            }
            set {
                if ((object.ReferenceEquals(this.Clct_Prc_Num_Of_HitsField, value) != true)) {
                    this.Clct_Prc_Num_Of_HitsField = value;
                    this.RaisePropertyChanged("Clct_Prc_Num_Of_Hits");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Clct_Prc_Quantity {
            get {
                return this.Clct_Prc_QuantityField;
            }
            set {
                if ((this.Clct_Prc_QuantityField.Equals(value) != true)) {
                    this.Clct_Prc_QuantityField = value;
                    this.RaisePropertyChanged("Clct_Prc_Quantity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Clct_Prc_Quantity_Damage {
            get {
                return this.Clct_Prc_Quantity_DamageField;
            }
            set {
                if ((this.Clct_Prc_Quantity_DamageField.Equals(value) != true)) {
                    this.Clct_Prc_Quantity_DamageField = value;
                    this.RaisePropertyChanged("Clct_Prc_Quantity_Damage");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Clct_Prc_Total_Cost {
            get {
                return this.Clct_Prc_Total_CostField;
            }
            set {
                if ((this.Clct_Prc_Total_CostField.Equals(value) != true)) {
                    this.Clct_Prc_Total_CostField = value;
                    this.RaisePropertyChanged("Clct_Prc_Total_Cost");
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
        public string Itm_Name_A_Damage {
            get {
                return this.Itm_Name_A_DamageField;
            }
            set {
                if ((object.ReferenceEquals(this.Itm_Name_A_DamageField, value) != true)) {
                    this.Itm_Name_A_DamageField = value;
                    this.RaisePropertyChanged("Itm_Name_A_Damage");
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
        public string Itm_Name_E_Damage {
            get {
                return this.Itm_Name_E_DamageField;
            }
            set {
                if ((object.ReferenceEquals(this.Itm_Name_E_DamageField, value) != true)) {
                    this.Itm_Name_E_DamageField = value;
                    this.RaisePropertyChanged("Itm_Name_E_Damage");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Itm_Num_Damage {
            get {
                return this.Itm_Num_DamageField;
            }
            set {
                if ((object.ReferenceEquals(this.Itm_Num_DamageField, value) != true)) {
                    this.Itm_Num_DamageField = value;
                    this.RaisePropertyChanged("Itm_Num_Damage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Mchn_Id {
            get {
                return this.Mchn_IdField;
            }
            set {
                if ((this.Mchn_IdField.Equals(value) != true)) {
                    this.Mchn_IdField = value;
                    this.RaisePropertyChanged("Mchn_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mchn_Name {
            get {
                return this.Mchn_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Mchn_NameField, value) != true)) {
                    this.Mchn_NameField = value;
                    this.RaisePropertyChanged("Mchn_Name");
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
        public string Stor_Name_A_Damage {
            get {
                return this.Stor_Name_A_DamageField;
            }
            set {
                if ((object.ReferenceEquals(this.Stor_Name_A_DamageField, value) != true)) {
                    this.Stor_Name_A_DamageField = value;
                    this.RaisePropertyChanged("Stor_Name_A_Damage");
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
        public string Stor_Name_E_Damage {
            get {
                return this.Stor_Name_E_DamageField;
            }
            set {
                if ((object.ReferenceEquals(this.Stor_Name_E_DamageField, value) != true)) {
                    this.Stor_Name_E_DamageField = value;
                    this.RaisePropertyChanged("Stor_Name_E_Damage");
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
        public string Unit_Name_A {
            get {
                return this.Unit_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Unit_Name_AField, value) != true)) {
                    this.Unit_Name_AField = value;
                    this.RaisePropertyChanged("Unit_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Unit_Name_A_Damage {
            get {
                return this.Unit_Name_A_DamageField;
            }
            set {
                if ((object.ReferenceEquals(this.Unit_Name_A_DamageField, value) != true)) {
                    this.Unit_Name_A_DamageField = value;
                    this.RaisePropertyChanged("Unit_Name_A_Damage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Unit_Name_E {
            get {
                return this.Unit_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Unit_Name_EField, value) != true)) {
                    this.Unit_Name_EField = value;
                    this.RaisePropertyChanged("Unit_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Unit_Name_E_Damage {
            get {
                return this.Unit_Name_E_DamageField;
            }
            set {
                if ((object.ReferenceEquals(this.Unit_Name_E_DamageField, value) != true)) {
                    this.Unit_Name_E_DamageField = value;
                    this.RaisePropertyChanged("Unit_Name_E_Damage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Unit_Packet {
            get {
                return this.Unit_PacketField;
            }
            set {
                if ((this.Unit_PacketField.Equals(value) != true)) {
                    this.Unit_PacketField = value;
                    this.RaisePropertyChanged("Unit_Packet");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Unit_Packet_Damage {
            get {
                return this.Unit_Packet_DamageField;
            }
            set {
                if ((this.Unit_Packet_DamageField.Equals(value) != true)) {
                    this.Unit_Packet_DamageField = value;
                    this.RaisePropertyChanged("Unit_Packet_Damage");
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
        public System.Nullable<decimal> Year_Id {
            get {
                return this.Year_IdField;
            }
            set {
                if ((this.Year_IdField.Equals(value) != true)) {
                    this.Year_IdField = value;
                    this.RaisePropertyChanged("Year_Id");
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

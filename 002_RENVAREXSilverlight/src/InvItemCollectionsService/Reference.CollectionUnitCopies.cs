namespace RENVAREX.Silverlight.InvItemCollectionsService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Clctd_Itm_Unit_Stor", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
    public partial class Clctd_Itm_Unit_Stor : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Clct_IdField;
        
        private System.Nullable<double> Clctd_CostField;
        
        private System.Nullable<decimal> Clctd_IdField;
        
        private System.Nullable<double> Clctd_Itm_PriceField;
        
        private System.Nullable<double> Clctd_QuantityField;
        
        private System.Nullable<double> Clctd_Quantity_DamageField;
        
        private System.Nullable<double> Clctd_Total_CostField;
        
        private System.Nullable<decimal> Inv_Stor_Ref_IdField;
        
        private System.Nullable<decimal> Inv_Stor_Ref_Id_DamageField;
        
        private string Inv_Stor_Ref_Name_AField;
        
        private string Inv_Stor_Ref_Name_A_DamageField;
        
        private string Inv_Stor_Ref_Name_EField;
        
        private string Inv_Stor_Ref_Name_E_DamageField;
        
        private System.Nullable<decimal> Itm_IdField;
        
        private System.Nullable<decimal> Itm_Id_DamageField;
        
        private string Itm_Name_AField;
        
        private string Itm_Name_A_DamageField;
        
        private string Itm_Name_EField;
        
        private string Itm_Name_E_DamageField;
        
        private string Itm_NumField;
        
        private string Itm_Num_DamageField;
        
        private System.Nullable<decimal> Stor_Id_DamageField;
        
        private string Stor_Name_AField;
        
        private string Stor_Name_A_DamageField;
        
        private string Stor_Name_EField;
        
        private string Stor_Name_E_DamageField;
        
        private System.Nullable<decimal> Store_IdField;
        
        private System.Nullable<decimal> Unit_IdField;
        
        private System.Nullable<decimal> Unit_Id_DamageField;
        
        private string Unit_Name_AField;
        
        private string Unit_Name_A_DamageField;
        
        private string Unit_Name_EField;
        
        private string Unit_Name_E_DamageField;
        
        private System.Nullable<double> Unit_PacketField;
        
        private System.Nullable<double> Unit_Packet_DamageField;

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
        public System.Nullable<double> Clctd_Cost {
            get {
                return this.Clctd_CostField;
            }
            set {
                if ((this.Clctd_CostField.Equals(value) != true)) {
                    this.Clctd_CostField = value;
                    this.RaisePropertyChanged("Clctd_Cost");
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
        public System.Nullable<double> Clctd_Total_Cost {
            get {
                return this.Clctd_Total_CostField;
            }
            set {
                if ((this.Clctd_Total_CostField.Equals(value) != true)) {
                    this.Clctd_Total_CostField = value;
                    this.RaisePropertyChanged("Clctd_Total_Cost");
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
        public string Inv_Stor_Ref_Name_A {
            get {
                return this.Inv_Stor_Ref_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Inv_Stor_Ref_Name_AField, value) != true)) {
                    this.Inv_Stor_Ref_Name_AField = value;
                    this.RaisePropertyChanged("Inv_Stor_Ref_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Inv_Stor_Ref_Name_A_Damage {
            get {
                return this.Inv_Stor_Ref_Name_A_DamageField;
            }
            set {
                if ((object.ReferenceEquals(this.Inv_Stor_Ref_Name_A_DamageField, value) != true)) {
                    this.Inv_Stor_Ref_Name_A_DamageField = value;
                    this.RaisePropertyChanged("Inv_Stor_Ref_Name_A_Damage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Inv_Stor_Ref_Name_E {
            get {
                return this.Inv_Stor_Ref_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Inv_Stor_Ref_Name_EField, value) != true)) {
                    this.Inv_Stor_Ref_Name_EField = value;
                    this.RaisePropertyChanged("Inv_Stor_Ref_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Inv_Stor_Ref_Name_E_Damage {
            get {
                return this.Inv_Stor_Ref_Name_E_DamageField;
            }
            set {
                if ((object.ReferenceEquals(this.Inv_Stor_Ref_Name_E_DamageField, value) != true)) {
                    this.Inv_Stor_Ref_Name_E_DamageField = value;
                    this.RaisePropertyChanged("Inv_Stor_Ref_Name_E_Damage");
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
        public System.Nullable<decimal> Store_Id {
            get {
                return this.Store_IdField;
            }
            set {
                if ((this.Store_IdField.Equals(value) != true)) {
                    this.Store_IdField = value;
                    this.RaisePropertyChanged("Store_Id");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Clct_Unit_Stor", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
    public partial class Clct_Unit_Stor : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Clct_ClassificationField;
        
        private System.Nullable<decimal> Clct_IdField;
        
        private System.Nullable<double> Clct_QuantityField;
        
        private System.Nullable<double> Clct_Quantity_DamageField;
        
        private System.Nullable<decimal> Inv_Stor_Ref_Id_DamageField;
        
        private System.Nullable<decimal> Itm_Main_IdField;
        
        private System.Nullable<decimal> Itm_Main_Id_DamageField;
        
        private string Itm_Name_AField;
        
        private string Itm_Name_A_DamageField;
        
        private string Itm_Name_EField;
        
        private string Itm_Name_E_DamageField;
        
        private string Itm_NumField;
        
        private string Itm_Num_DamageField;
        
        private System.Nullable<decimal> Stor_Id_DamageField;
        
        private string Stor_Name_A_DamageField;
        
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
}

namespace RENVAREX.Silverlight.InvItemCollectionsProcessService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InvItemCollectionsProcessIn", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.INV")]
    public partial class InvItemCollectionsProcessIn : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Clct_Prc_IdField;
        
        private System.Nullable<decimal> Clct_Prc_In_IdField;
        
        private System.Nullable<double> Clct_Prc_In_QuantityField;
        
        private System.Nullable<decimal> Itm_IdField;
        
        private System.Nullable<decimal> Unit_IdField;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InvItemCollectionsProcessOut", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.INV")]
    public partial class InvItemCollectionsProcessOut : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Clct_Prc_IdField;
        
        private System.Nullable<decimal> Clct_Prc_Out_IdField;
        
        private System.Nullable<double> Clct_Prc_Out_QuantityField;
        
        private System.Nullable<decimal> Itm_IdField;
        
        private System.Nullable<decimal> Unit_IdField;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Clct_Prc_Out_Id {
            get {
                return this.Clct_Prc_Out_IdField;
            }
            set {
                if ((this.Clct_Prc_Out_IdField.Equals(value) != true)) {
                    this.Clct_Prc_Out_IdField = value;
                    this.RaisePropertyChanged("Clct_Prc_Out_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Clct_Prc_Out_Quantity {
            get {
                return this.Clct_Prc_Out_QuantityField;
            }
            set {
                if ((this.Clct_Prc_Out_QuantityField.Equals(value) != true)) {
                    this.Clct_Prc_Out_QuantityField = value;
                    this.RaisePropertyChanged("Clct_Prc_Out_Quantity");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InvClctPrcEmployee", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.INV")]
    public partial class InvClctPrcEmployee : object, System.ComponentModel.INotifyPropertyChanged {
        
        private decimal Clct_Prc_Emp_IdField;
        
        private string Clct_Prc_Emp_NoteField;
        
        private System.Nullable<decimal> Clct_Prc_IdField;
        
        private System.Nullable<decimal> Inv_Emp_IdField;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Clct_Prc_Emp_Id {
            get {
                return this.Clct_Prc_Emp_IdField;
            }
            set {
                if ((this.Clct_Prc_Emp_IdField.Equals(value) != true)) {
                    this.Clct_Prc_Emp_IdField = value;
                    this.RaisePropertyChanged("Clct_Prc_Emp_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Clct_Prc_Emp_Note {
            get {
                return this.Clct_Prc_Emp_NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.Clct_Prc_Emp_NoteField, value) != true)) {
                    this.Clct_Prc_Emp_NoteField = value;
                    this.RaisePropertyChanged("Clct_Prc_Emp_Note");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Inv_Emp_Id {
            get {
                return this.Inv_Emp_IdField;
            }
            set {
                if ((this.Inv_Emp_IdField.Equals(value) != true)) {
                    this.Inv_Emp_IdField = value;
                    this.RaisePropertyChanged("Inv_Emp_Id");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="ClctdPrc_Itm_Unit_Stor", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
    public partial class ClctdPrc_Itm_Unit_Stor : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Clct_Prc_IdField;

        private System.Nullable<double> Clctd_Prc_CostField;

        private System.Nullable<decimal> Clctd_Prc_IdField;

        private System.Nullable<double> Clctd_Prc_QuantityField;

        private System.Nullable<double> Clctd_Prc_Quantity_DamageField;

        private System.Nullable<double> Clctd_Prc_Quantity_InField;

        private System.Nullable<double> Clctd_Prc_Quantity_OutField;

        private System.Nullable<double> Clctd_Prc_Total_CostField;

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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Clctd_Prc_Cost {
            get {
                return this.Clctd_Prc_CostField;
            }
            set {
                if ((this.Clctd_Prc_CostField.Equals(value) != true)) {
                    this.Clctd_Prc_CostField = value;
                    this.RaisePropertyChanged("Clctd_Prc_Cost");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Clctd_Prc_Id {
            get {
                return this.Clctd_Prc_IdField;
            }
            set {
                if ((this.Clctd_Prc_IdField.Equals(value) != true)) {
                    this.Clctd_Prc_IdField = value;
                    this.RaisePropertyChanged("Clctd_Prc_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Clctd_Prc_Quantity {
            get {
                return this.Clctd_Prc_QuantityField;
            }
            set {
                if ((this.Clctd_Prc_QuantityField.Equals(value) != true)) {
                    this.Clctd_Prc_QuantityField = value;
                    this.RaisePropertyChanged("Clctd_Prc_Quantity");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Clctd_Prc_Quantity_Damage {
            get {
                return this.Clctd_Prc_Quantity_DamageField;
            }
            set {
                if ((this.Clctd_Prc_Quantity_DamageField.Equals(value) != true)) {
                    this.Clctd_Prc_Quantity_DamageField = value;
                    this.RaisePropertyChanged("Clctd_Prc_Quantity_Damage");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Clctd_Prc_Quantity_In {
            get {
                return this.Clctd_Prc_Quantity_InField;
            }
            set {
                if ((this.Clctd_Prc_Quantity_InField.Equals(value) != true)) {
                    this.Clctd_Prc_Quantity_InField = value;
                    this.RaisePropertyChanged("Clctd_Prc_Quantity_In");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Clctd_Prc_Quantity_Out {
            get {
                return this.Clctd_Prc_Quantity_OutField;
            }
            set {
                if ((this.Clctd_Prc_Quantity_OutField.Equals(value) != true)) {
                    this.Clctd_Prc_Quantity_OutField = value;
                    this.RaisePropertyChanged("Clctd_Prc_Quantity_Out");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Clctd_Prc_Total_Cost {
            get {
                return this.Clctd_Prc_Total_CostField;
            }
            set {
                if ((this.Clctd_Prc_Total_CostField.Equals(value) != true)) {
                    this.Clctd_Prc_Total_CostField = value;
                    this.RaisePropertyChanged("Clctd_Prc_Total_Cost");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="ClctPrcOut_Itm_Unit", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
    public partial class ClctPrcOut_Itm_Unit : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Clct_Prc_IdField;

        private System.Nullable<decimal> Clct_Prc_Out_IdField;

        private System.Nullable<double> Clct_Prc_Out_QuantityField;

        private System.Nullable<decimal> Itm_IdField;

        private string Itm_Name_AField;

        private string Itm_Name_EField;

        private string Itm_NumField;

        private System.Nullable<decimal> Unit_IdField;

        private string Unit_Name_AField;

        private string Unit_Name_EField;

        private System.Nullable<double> Unit_PacketField;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Clct_Prc_Out_Id {
            get {
                return this.Clct_Prc_Out_IdField;
            }
            set {
                if ((this.Clct_Prc_Out_IdField.Equals(value) != true)) {
                    this.Clct_Prc_Out_IdField = value;
                    this.RaisePropertyChanged("Clct_Prc_Out_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Clct_Prc_Out_Quantity {
            get {
                return this.Clct_Prc_Out_QuantityField;
            }
            set {
                if ((this.Clct_Prc_Out_QuantityField.Equals(value) != true)) {
                    this.Clct_Prc_Out_QuantityField = value;
                    this.RaisePropertyChanged("Clct_Prc_Out_Quantity");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
}

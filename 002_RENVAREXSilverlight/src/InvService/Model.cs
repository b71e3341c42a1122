namespace RENVAREX.Silverlight.InvService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InvPosCardsEntity", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database.OtherEntities")]
    public class InvPosCardsEntity : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_Id_Delivery_AmountField;
        
        private System.Nullable<decimal> Acc_Id_Master_AmountField;
        
        private System.Nullable<decimal> Acc_Id_Other_Amount1Field;
        
        private System.Nullable<decimal> Acc_Id_Other_Amount2Field;
        
        private System.Nullable<decimal> Acc_Id_Other_Amount3Field;
        
        private System.Nullable<decimal> Acc_Id_Visa_AmountField;
        
        private string Acc_Name_A_Delivery_AmountField;
        
        private string Acc_Name_A_Master_AmountField;
        
        private string Acc_Name_A_Other_Amount1Field;
        
        private string Acc_Name_A_Other_Amount2Field;
        
        private string Acc_Name_A_Other_Amount3Field;
        
        private string Acc_Name_A_Visa_AmountField;
        
        private string Acc_Name_E_Delivery_AmountField;
        
        private string Acc_Name_E_Master_AmountField;
        
        private string Acc_Name_E_Other_Amount1Field;
        
        private string Acc_Name_E_Other_Amount2Field;
        
        private string Acc_Name_E_Other_Amount3Field;
        
        private string Acc_Name_E_Visa_AmountField;
        
        private string Acc_Num_Delivery_AmountField;
        
        private string Acc_Num_Master_AmountField;
        
        private string Acc_Num_Other_Amount1Field;
        
        private string Acc_Num_Other_Amount2Field;
        
        private string Acc_Num_Other_Amount3Field;
        
        private string Acc_Num_Visa_AmountField;
        
        private System.Nullable<double> Inv_Delivery_AmountField;
        
        private System.Nullable<double> Inv_Delivery_PercentField;
        
        private System.Nullable<decimal> Inv_IdField;
        
        private System.Nullable<double> Inv_Master_AmountField;
        
        private System.Nullable<double> Inv_Master_PercentField;
        
        private System.Nullable<double> Inv_Other_Amount1Field;
        
        private System.Nullable<double> Inv_Other_Amount1_PercentField;
        
        private System.Nullable<double> Inv_Other_Amount2Field;
        
        private System.Nullable<double> Inv_Other_Amount2_PercentField;
        
        private System.Nullable<double> Inv_Other_Amount3Field;
        
        private System.Nullable<double> Inv_Other_Amount3_PercentField;
        
        private System.Nullable<double> Inv_Total_Cards_AmountField;
        
        private System.Nullable<double> Inv_Visa_AmountField;
        
        private System.Nullable<double> Inv_Visa_PercentField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Id_Delivery_Amount {
            get {
                return this.Acc_Id_Delivery_AmountField;
            }
            set {
                if ((this.Acc_Id_Delivery_AmountField.Equals(value) != true)) {
                    this.Acc_Id_Delivery_AmountField = value;
                    this.RaisePropertyChanged("Acc_Id_Delivery_Amount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Id_Master_Amount {
            get {
                return this.Acc_Id_Master_AmountField;
            }
            set {
                if ((this.Acc_Id_Master_AmountField.Equals(value) != true)) {
                    this.Acc_Id_Master_AmountField = value;
                    this.RaisePropertyChanged("Acc_Id_Master_Amount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Id_Other_Amount1 {
            get {
                return this.Acc_Id_Other_Amount1Field;
            }
            set {
                if ((this.Acc_Id_Other_Amount1Field.Equals(value) != true)) {
                    this.Acc_Id_Other_Amount1Field = value;
                    this.RaisePropertyChanged("Acc_Id_Other_Amount1");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Id_Other_Amount2 {
            get {
                return this.Acc_Id_Other_Amount2Field;
            }
            set {
                if ((this.Acc_Id_Other_Amount2Field.Equals(value) != true)) {
                    this.Acc_Id_Other_Amount2Field = value;
                    this.RaisePropertyChanged("Acc_Id_Other_Amount2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Id_Other_Amount3 {
            get {
                return this.Acc_Id_Other_Amount3Field;
            }
            set {
                if ((this.Acc_Id_Other_Amount3Field.Equals(value) != true)) {
                    this.Acc_Id_Other_Amount3Field = value;
                    this.RaisePropertyChanged("Acc_Id_Other_Amount3");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Id_Visa_Amount {
            get {
                return this.Acc_Id_Visa_AmountField;
            }
            set {
                if ((this.Acc_Id_Visa_AmountField.Equals(value) != true)) {
                    this.Acc_Id_Visa_AmountField = value;
                    this.RaisePropertyChanged("Acc_Id_Visa_Amount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_A_Delivery_Amount {
            get {
                return this.Acc_Name_A_Delivery_AmountField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_A_Delivery_AmountField, value) != true)) {
                    this.Acc_Name_A_Delivery_AmountField = value;
                    this.RaisePropertyChanged("Acc_Name_A_Delivery_Amount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_A_Master_Amount {
            get {
                return this.Acc_Name_A_Master_AmountField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_A_Master_AmountField, value) != true)) {
                    this.Acc_Name_A_Master_AmountField = value;
                    this.RaisePropertyChanged("Acc_Name_A_Master_Amount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_A_Other_Amount1 {
            get {
                return this.Acc_Name_A_Other_Amount1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_A_Other_Amount1Field, value) != true)) {
                    this.Acc_Name_A_Other_Amount1Field = value;
                    this.RaisePropertyChanged("Acc_Name_A_Other_Amount1");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_A_Other_Amount2 {
            get {
                return this.Acc_Name_A_Other_Amount2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_A_Other_Amount2Field, value) != true)) {
                    this.Acc_Name_A_Other_Amount2Field = value;
                    this.RaisePropertyChanged("Acc_Name_A_Other_Amount2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_A_Other_Amount3 {
            get {
                return this.Acc_Name_A_Other_Amount3Field;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_A_Other_Amount3Field, value) != true)) {
                    this.Acc_Name_A_Other_Amount3Field = value;
                    this.RaisePropertyChanged("Acc_Name_A_Other_Amount3");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_A_Visa_Amount {
            get {
                return this.Acc_Name_A_Visa_AmountField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_A_Visa_AmountField, value) != true)) {
                    this.Acc_Name_A_Visa_AmountField = value;
                    this.RaisePropertyChanged("Acc_Name_A_Visa_Amount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_E_Delivery_Amount {
            get {
                return this.Acc_Name_E_Delivery_AmountField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_E_Delivery_AmountField, value) != true)) {
                    this.Acc_Name_E_Delivery_AmountField = value;
                    this.RaisePropertyChanged("Acc_Name_E_Delivery_Amount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_E_Master_Amount {
            get {
                return this.Acc_Name_E_Master_AmountField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_E_Master_AmountField, value) != true)) {
                    this.Acc_Name_E_Master_AmountField = value;
                    this.RaisePropertyChanged("Acc_Name_E_Master_Amount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_E_Other_Amount1 {
            get {
                return this.Acc_Name_E_Other_Amount1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_E_Other_Amount1Field, value) != true)) {
                    this.Acc_Name_E_Other_Amount1Field = value;
                    this.RaisePropertyChanged("Acc_Name_E_Other_Amount1");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_E_Other_Amount2 {
            get {
                return this.Acc_Name_E_Other_Amount2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_E_Other_Amount2Field, value) != true)) {
                    this.Acc_Name_E_Other_Amount2Field = value;
                    this.RaisePropertyChanged("Acc_Name_E_Other_Amount2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_E_Other_Amount3 {
            get {
                return this.Acc_Name_E_Other_Amount3Field;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_E_Other_Amount3Field, value) != true)) {
                    this.Acc_Name_E_Other_Amount3Field = value;
                    this.RaisePropertyChanged("Acc_Name_E_Other_Amount3");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_E_Visa_Amount {
            get {
                return this.Acc_Name_E_Visa_AmountField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_E_Visa_AmountField, value) != true)) {
                    this.Acc_Name_E_Visa_AmountField = value;
                    this.RaisePropertyChanged("Acc_Name_E_Visa_Amount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Num_Delivery_Amount {
            get {
                return this.Acc_Num_Delivery_AmountField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Num_Delivery_AmountField, value) != true)) {
                    this.Acc_Num_Delivery_AmountField = value;
                    this.RaisePropertyChanged("Acc_Num_Delivery_Amount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Num_Master_Amount {
            get {
                return this.Acc_Num_Master_AmountField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Num_Master_AmountField, value) != true)) {
                    this.Acc_Num_Master_AmountField = value;
                    this.RaisePropertyChanged("Acc_Num_Master_Amount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Num_Other_Amount1 {
            get {
                return this.Acc_Num_Other_Amount1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Num_Other_Amount1Field, value) != true)) {
                    this.Acc_Num_Other_Amount1Field = value;
                    this.RaisePropertyChanged("Acc_Num_Other_Amount1");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Num_Other_Amount2 {
            get {
                return this.Acc_Num_Other_Amount2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Num_Other_Amount2Field, value) != true)) {
                    this.Acc_Num_Other_Amount2Field = value;
                    this.RaisePropertyChanged("Acc_Num_Other_Amount2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Num_Other_Amount3 {
            get {
                return this.Acc_Num_Other_Amount3Field;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Num_Other_Amount3Field, value) != true)) {
                    this.Acc_Num_Other_Amount3Field = value;
                    this.RaisePropertyChanged("Acc_Num_Other_Amount3");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Num_Visa_Amount {
            get {
                return this.Acc_Num_Visa_AmountField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Num_Visa_AmountField, value) != true)) {
                    this.Acc_Num_Visa_AmountField = value;
                    this.RaisePropertyChanged("Acc_Num_Visa_Amount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inv_Delivery_Amount {
            get {
                return this.Inv_Delivery_AmountField;
            }
            set {
                if ((this.Inv_Delivery_AmountField.Equals(value) != true)) {
                    this.Inv_Delivery_AmountField = value;
                    this.RaisePropertyChanged("Inv_Delivery_Amount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inv_Delivery_Percent {
            get {
                return this.Inv_Delivery_PercentField;
            }
            set {
                if ((this.Inv_Delivery_PercentField.Equals(value) != true)) {
                    this.Inv_Delivery_PercentField = value;
                    this.RaisePropertyChanged("Inv_Delivery_Percent");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Inv_Id {
            get {
                return this.Inv_IdField;
            }
            set {
                if ((this.Inv_IdField.Equals(value) != true)) {
                    this.Inv_IdField = value;
                    this.RaisePropertyChanged("Inv_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inv_Master_Amount {
            get {
                return this.Inv_Master_AmountField;
            }
            set {
                if ((this.Inv_Master_AmountField.Equals(value) != true)) {
                    this.Inv_Master_AmountField = value;
                    this.RaisePropertyChanged("Inv_Master_Amount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inv_Master_Percent {
            get {
                return this.Inv_Master_PercentField;
            }
            set {
                if ((this.Inv_Master_PercentField.Equals(value) != true)) {
                    this.Inv_Master_PercentField = value;
                    this.RaisePropertyChanged("Inv_Master_Percent");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inv_Other_Amount1 {
            get {
                return this.Inv_Other_Amount1Field;
            }
            set {
                if ((this.Inv_Other_Amount1Field.Equals(value) != true)) {
                    this.Inv_Other_Amount1Field = value;
                    this.RaisePropertyChanged("Inv_Other_Amount1");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inv_Other_Amount1_Percent {
            get {
                return this.Inv_Other_Amount1_PercentField;
            }
            set {
                if ((this.Inv_Other_Amount1_PercentField.Equals(value) != true)) {
                    this.Inv_Other_Amount1_PercentField = value;
                    this.RaisePropertyChanged("Inv_Other_Amount1_Percent");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inv_Other_Amount2 {
            get {
                return this.Inv_Other_Amount2Field;
            }
            set {
                if ((this.Inv_Other_Amount2Field.Equals(value) != true)) {
                    this.Inv_Other_Amount2Field = value;
                    this.RaisePropertyChanged("Inv_Other_Amount2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inv_Other_Amount2_Percent {
            get {
                return this.Inv_Other_Amount2_PercentField;
            }
            set {
                if ((this.Inv_Other_Amount2_PercentField.Equals(value) != true)) {
                    this.Inv_Other_Amount2_PercentField = value;
                    this.RaisePropertyChanged("Inv_Other_Amount2_Percent");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inv_Other_Amount3 {
            get {
                return this.Inv_Other_Amount3Field;
            }
            set {
                if ((this.Inv_Other_Amount3Field.Equals(value) != true)) {
                    this.Inv_Other_Amount3Field = value;
                    this.RaisePropertyChanged("Inv_Other_Amount3");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inv_Other_Amount3_Percent {
            get {
                return this.Inv_Other_Amount3_PercentField;
            }
            set {
                if ((this.Inv_Other_Amount3_PercentField.Equals(value) != true)) {
                    this.Inv_Other_Amount3_PercentField = value;
                    this.RaisePropertyChanged("Inv_Other_Amount3_Percent");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inv_Total_Cards_Amount {
            get {
                return this.Inv_Total_Cards_AmountField;
            }
            set {
                if ((this.Inv_Total_Cards_AmountField.Equals(value) != true)) {
                    this.Inv_Total_Cards_AmountField = value;
                    this.RaisePropertyChanged("Inv_Total_Cards_Amount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inv_Visa_Amount {
            get {
                return this.Inv_Visa_AmountField;
            }
            set {
                if ((this.Inv_Visa_AmountField.Equals(value) != true)) {
                    this.Inv_Visa_AmountField = value;
                    this.RaisePropertyChanged("Inv_Visa_Amount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inv_Visa_Percent {
            get {
                return this.Inv_Visa_PercentField;
            }
            set {
                if ((this.Inv_Visa_PercentField.Equals(value) != true)) {
                    this.Inv_Visa_PercentField = value;
                    this.RaisePropertyChanged("Inv_Visa_Percent");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="InvStoreReferences", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.INV")]
    public class InvStoreReferences : object, System.ComponentModel.INotifyPropertyChanged {
        
        private decimal Inv_Stor_Ref_IdField;
        
        private string Inv_Stor_Ref_Name_AField;
        
        private string Inv_Stor_Ref_Name_EField;
        
        private string Inv_Stor_Ref_NumField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Inv_Stor_Ref_Id {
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
        public string Inv_Stor_Ref_Num {
            get {
                return this.Inv_Stor_Ref_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Inv_Stor_Ref_NumField, value) != true)) {
                    this.Inv_Stor_Ref_NumField = value;
                    this.RaisePropertyChanged("Inv_Stor_Ref_Num");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="InvStoreReferencesRelation", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.INV")]
    public class InvStoreReferencesRelation : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Inv_Stor_Ref_IdField;
        
        private decimal Inv_Stor_Ref_Rltn_IdField;
        
        private System.Nullable<decimal> Stor_Id_MainField;
        
        private System.Nullable<decimal> Stor_Id_SubField;
        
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
        public decimal Inv_Stor_Ref_Rltn_Id {
            get {
                return this.Inv_Stor_Ref_Rltn_IdField;
            }
            set {
                if ((this.Inv_Stor_Ref_Rltn_IdField.Equals(value) != true)) {
                    this.Inv_Stor_Ref_Rltn_IdField = value;
                    this.RaisePropertyChanged("Inv_Stor_Ref_Rltn_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Stor_Id_Main {
            get {
                return this.Stor_Id_MainField;
            }
            set {
                if ((this.Stor_Id_MainField.Equals(value) != true)) {
                    this.Stor_Id_MainField = value;
                    this.RaisePropertyChanged("Stor_Id_Main");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Stor_Id_Sub {
            get {
                return this.Stor_Id_SubField;
            }
            set {
                if ((this.Stor_Id_SubField.Equals(value) != true)) {
                    this.Stor_Id_SubField = value;
                    this.RaisePropertyChanged("Stor_Id_Sub");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="ChangCardAccEntity", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database.OtherEntities")]
    public class ChangCardAccEntity : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_Id2_NewField;
        
        private System.Nullable<decimal> Acc_Id2_OldField;
        
        private System.Nullable<double> Acc_Id2_PercentField;
        
        private System.Nullable<decimal> Acc_Id_NewField;
        
        private System.Nullable<decimal> Acc_Id_OldField;
        
        private string From_DateField;
        
        private string To_DateField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Id2_New {
            get {
                return this.Acc_Id2_NewField;
            }
            set {
                if ((this.Acc_Id2_NewField.Equals(value) != true)) {
                    this.Acc_Id2_NewField = value;
                    this.RaisePropertyChanged("Acc_Id2_New");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Id2_Old {
            get {
                return this.Acc_Id2_OldField;
            }
            set {
                if ((this.Acc_Id2_OldField.Equals(value) != true)) {
                    this.Acc_Id2_OldField = value;
                    this.RaisePropertyChanged("Acc_Id2_Old");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Acc_Id2_Percent {
            get {
                return this.Acc_Id2_PercentField;
            }
            set {
                if ((this.Acc_Id2_PercentField.Equals(value) != true)) {
                    this.Acc_Id2_PercentField = value;
                    this.RaisePropertyChanged("Acc_Id2_Percent");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Id_New {
            get {
                return this.Acc_Id_NewField;
            }
            set {
                if ((this.Acc_Id_NewField.Equals(value) != true)) {
                    this.Acc_Id_NewField = value;
                    this.RaisePropertyChanged("Acc_Id_New");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Id_Old {
            get {
                return this.Acc_Id_OldField;
            }
            set {
                if ((this.Acc_Id_OldField.Equals(value) != true)) {
                    this.Acc_Id_OldField = value;
                    this.RaisePropertyChanged("Acc_Id_Old");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string From_Date {
            get {
                return this.From_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.From_DateField, value) != true)) {
                    this.From_DateField = value;
                    this.RaisePropertyChanged("From_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string To_Date {
            get {
                return this.To_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.To_DateField, value) != true)) {
                    this.To_DateField = value;
                    this.RaisePropertyChanged("To_Date");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="InvPosDiscountPercent", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.INV")]
    public class InvPosDiscountPercent : object, System.ComponentModel.INotifyPropertyChanged {
        
        private decimal Pos_Dis_Per_IdField;
        
        private string Pos_Dis_Per_NumField;
        
        private System.Nullable<double> Pos_Dis_Per_PercentField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Pos_Dis_Per_Id {
            get {
                return this.Pos_Dis_Per_IdField;
            }
            set {
                if ((this.Pos_Dis_Per_IdField.Equals(value) != true)) {
                    this.Pos_Dis_Per_IdField = value;
                    this.RaisePropertyChanged("Pos_Dis_Per_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Pos_Dis_Per_Num {
            get {
                return this.Pos_Dis_Per_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Pos_Dis_Per_NumField, value) != true)) {
                    this.Pos_Dis_Per_NumField = value;
                    this.RaisePropertyChanged("Pos_Dis_Per_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Pos_Dis_Per_Percent {
            get {
                return this.Pos_Dis_Per_PercentField;
            }
            set {
                if ((this.Pos_Dis_Per_PercentField.Equals(value) != true)) {
                    this.Pos_Dis_Per_PercentField = value;
                    this.RaisePropertyChanged("Pos_Dis_Per_Percent");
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

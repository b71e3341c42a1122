namespace RENVAREX.Silverlight.CarCarInvService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CarInv_Acc", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database.OtherEntities")]
    public class CarInv_Acc : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private string Acc_Name_AField;
        
        private string Acc_Name_EField;
        
        private string Acc_NumField;
        
        private System.Nullable<int> Car_Inv_Cur_FlagField;
        
        private string Car_Inv_DateField;
        
        private System.Nullable<decimal> Car_Inv_IdField;
        
        private System.Nullable<decimal> Car_Inv_Id_RefField;
        
        private string Car_Inv_NumField;
        
        private System.Nullable<int> Car_Inv_Num_RefField;
        
        private System.Nullable<int> Car_Inv_Printed_FlagField;
        
        private System.Nullable<double> Car_Inv_Rate_AmountField;
        
        private string Car_Inv_Transfer_TypeField;
        
        private System.Nullable<decimal> Com_Id_Car_Inv_TypeField;
        
        private System.Nullable<decimal> Cur_IdField;
        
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
        public System.Nullable<int> Car_Inv_Cur_Flag {
            get {
                return this.Car_Inv_Cur_FlagField;
            }
            set {
                if ((this.Car_Inv_Cur_FlagField.Equals(value) != true)) {
                    this.Car_Inv_Cur_FlagField = value;
                    this.RaisePropertyChanged("Car_Inv_Cur_Flag");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Car_Inv_Date {
            get {
                return this.Car_Inv_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Car_Inv_DateField, value) != true)) {
                    this.Car_Inv_DateField = value;
                    this.RaisePropertyChanged("Car_Inv_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Car_Inv_Id {
            get {
                return this.Car_Inv_IdField;
            }
            set {
                if ((this.Car_Inv_IdField.Equals(value) != true)) {
                    this.Car_Inv_IdField = value;
                    this.RaisePropertyChanged("Car_Inv_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Car_Inv_Id_Ref {
            get {
                return this.Car_Inv_Id_RefField;
            }
            set {
                if ((this.Car_Inv_Id_RefField.Equals(value) != true)) {
                    this.Car_Inv_Id_RefField = value;
                    this.RaisePropertyChanged("Car_Inv_Id_Ref");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Car_Inv_Num {
            get {
                return this.Car_Inv_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Car_Inv_NumField, value) != true)) {
                    this.Car_Inv_NumField = value;
                    this.RaisePropertyChanged("Car_Inv_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Car_Inv_Num_Ref {
            get {
                return this.Car_Inv_Num_RefField;
            }
            set {
                if ((this.Car_Inv_Num_RefField.Equals(value) != true)) {
                    this.Car_Inv_Num_RefField = value;
                    this.RaisePropertyChanged("Car_Inv_Num_Ref");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Car_Inv_Printed_Flag {
            get {
                return this.Car_Inv_Printed_FlagField;
            }
            set {
                if ((this.Car_Inv_Printed_FlagField.Equals(value) != true)) {
                    this.Car_Inv_Printed_FlagField = value;
                    this.RaisePropertyChanged("Car_Inv_Printed_Flag");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Car_Inv_Rate_Amount {
            get {
                return this.Car_Inv_Rate_AmountField;
            }
            set {
                if ((this.Car_Inv_Rate_AmountField.Equals(value) != true)) {
                    this.Car_Inv_Rate_AmountField = value;
                    this.RaisePropertyChanged("Car_Inv_Rate_Amount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Car_Inv_Transfer_Type {
            get {
                return this.Car_Inv_Transfer_TypeField;
            }
            set {
                if ((object.ReferenceEquals(this.Car_Inv_Transfer_TypeField, value) != true)) {
                    this.Car_Inv_Transfer_TypeField = value;
                    this.RaisePropertyChanged("Car_Inv_Transfer_Type");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_Car_Inv_Type {
            get {
                return this.Com_Id_Car_Inv_TypeField;
            }
            set {
                if ((this.Com_Id_Car_Inv_TypeField.Equals(value) != true)) {
                    this.Com_Id_Car_Inv_TypeField = value;
                    this.RaisePropertyChanged("Com_Id_Car_Inv_Type");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cur_Id {
            get {
                return this.Cur_IdField;
            }
            set {
                if ((this.Cur_IdField.Equals(value) != true)) {
                    this.Cur_IdField = value;
                    this.RaisePropertyChanged("Cur_Id");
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

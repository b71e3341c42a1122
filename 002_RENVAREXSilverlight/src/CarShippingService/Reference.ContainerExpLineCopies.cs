namespace RENVAREX.Silverlight.CarShippingService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CShContainerExpd", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Database.OtherEntities")]
    public class CShContainerExpd : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private System.Nullable<decimal> Acc_Id_ExField;
        
        private string Acc_Name_AField;
        
        private string Acc_Name_A_ExField;
        
        private string Acc_Name_EField;
        
        private string Acc_Name_E_ExField;
        
        private string Acc_NumField;
        
        private string Acc_Num_ExField;

        private System.Nullable<decimal> Car_Ship_Cont_Exp_IdField;

        private System.Nullable<double> Car_Ship_Cont_Expd_AmountField;
        
        private string Car_Ship_Cont_Expd_DateField;
        
        private System.Nullable<double> Car_Ship_Cont_Expd_F_AmountField;
        
        private System.Nullable<decimal> Car_Ship_Cont_Expd_IdField;
        
        private string Car_Ship_Cont_Expd_SpecsField;
        
        private System.Nullable<decimal> Cur_IdField;
        
        private string Cur_Name_AField;
        
        private string Cur_Name_EField;
        
        private System.Nullable<double> Rate_AmountField;
        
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Car_Ship_Cont_Exp_Id {
            get {
                return this.Car_Ship_Cont_Exp_IdField;
            }
            set {
                if ((this.Car_Ship_Cont_Exp_IdField.Equals(value) != true)) {
                    this.Car_Ship_Cont_Exp_IdField = value;
                    this.RaisePropertyChanged("Car_Ship_Cont_Exp_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Car_Ship_Cont_Expd_Amount {
            get {
                return this.Car_Ship_Cont_Expd_AmountField;
            }
            set {
                if ((this.Car_Ship_Cont_Expd_AmountField.Equals(value) != true)) {
                    this.Car_Ship_Cont_Expd_AmountField = value;
                    this.RaisePropertyChanged("Car_Ship_Cont_Expd_Amount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Car_Ship_Cont_Expd_Date {
            get {
                return this.Car_Ship_Cont_Expd_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Car_Ship_Cont_Expd_DateField, value) != true)) {
                    this.Car_Ship_Cont_Expd_DateField = value;
                    this.RaisePropertyChanged("Car_Ship_Cont_Expd_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Car_Ship_Cont_Expd_F_Amount {
            get {
                return this.Car_Ship_Cont_Expd_F_AmountField;
            }
            set {
                if ((this.Car_Ship_Cont_Expd_F_AmountField.Equals(value) != true)) {
                    this.Car_Ship_Cont_Expd_F_AmountField = value;
                    this.RaisePropertyChanged("Car_Ship_Cont_Expd_F_Amount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Car_Ship_Cont_Expd_Id {
            get {
                return this.Car_Ship_Cont_Expd_IdField;
            }
            set {
                if ((this.Car_Ship_Cont_Expd_IdField.Equals(value) != true)) {
                    this.Car_Ship_Cont_Expd_IdField = value;
                    this.RaisePropertyChanged("Car_Ship_Cont_Expd_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Car_Ship_Cont_Expd_Specs {
            get {
                return this.Car_Ship_Cont_Expd_SpecsField;
            }
            set {
                if ((object.ReferenceEquals(this.Car_Ship_Cont_Expd_SpecsField, value) != true)) {
                    this.Car_Ship_Cont_Expd_SpecsField = value;
                    this.RaisePropertyChanged("Car_Ship_Cont_Expd_Specs");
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Cur_Name_A {
            get {
                return this.Cur_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Cur_Name_AField, value) != true)) {
                    this.Cur_Name_AField = value;
                    this.RaisePropertyChanged("Cur_Name_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Cur_Name_E {
            get {
                return this.Cur_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Cur_Name_EField, value) != true)) {
                    this.Cur_Name_EField = value;
                    this.RaisePropertyChanged("Cur_Name_E");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Rate_Amount {
            get {
                return this.Rate_AmountField;
            }
            set {
                if ((this.Rate_AmountField.Equals(value) != true)) {
                    this.Rate_AmountField = value;
                    this.RaisePropertyChanged("Rate_Amount");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="CarShipContainerExp", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.CarShipping")]
    public class CarShipContainerExp : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private string Car_Ship_Cont_Arv_DateField;
        
        private string Car_Ship_Cont_Arv_Date_AqabaField;
        
        private string Car_Ship_Cont_Bill_Of_LadingField;
        
        private string Car_Ship_Cont_Exp_Cont_NumField;
        
        private string Car_Ship_Cont_Exp_DateField;
        
        private System.Nullable<double> Car_Ship_Cont_Exp_Exp_TotalField;
        
        private decimal Car_Ship_Cont_Exp_IdField;
        
        private string Car_Ship_Cont_Exp_NumField;
        
        private System.Nullable<int> Car_Ship_Cont_Exp_Parts_NumField;
        
        private System.Nullable<decimal> Country_IdField;
        
        private System.Nullable<decimal> Year_IdField;
        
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
        public string Car_Ship_Cont_Arv_Date {
            get {
                return this.Car_Ship_Cont_Arv_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Car_Ship_Cont_Arv_DateField, value) != true)) {
                    this.Car_Ship_Cont_Arv_DateField = value;
                    this.RaisePropertyChanged("Car_Ship_Cont_Arv_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Car_Ship_Cont_Arv_Date_Aqaba {
            get {
                return this.Car_Ship_Cont_Arv_Date_AqabaField;
            }
            set {
                if ((object.ReferenceEquals(this.Car_Ship_Cont_Arv_Date_AqabaField, value) != true)) {
                    this.Car_Ship_Cont_Arv_Date_AqabaField = value;
                    this.RaisePropertyChanged("Car_Ship_Cont_Arv_Date_Aqaba");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Car_Ship_Cont_Bill_Of_Lading {
            get {
                return this.Car_Ship_Cont_Bill_Of_LadingField;
            }
            set {
                if ((object.ReferenceEquals(this.Car_Ship_Cont_Bill_Of_LadingField, value) != true)) {
                    this.Car_Ship_Cont_Bill_Of_LadingField = value;
                    this.RaisePropertyChanged("Car_Ship_Cont_Bill_Of_Lading");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Car_Ship_Cont_Exp_Cont_Num {
            get {
                return this.Car_Ship_Cont_Exp_Cont_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Car_Ship_Cont_Exp_Cont_NumField, value) != true)) {
                    this.Car_Ship_Cont_Exp_Cont_NumField = value;
                    this.RaisePropertyChanged("Car_Ship_Cont_Exp_Cont_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Car_Ship_Cont_Exp_Date {
            get {
                return this.Car_Ship_Cont_Exp_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Car_Ship_Cont_Exp_DateField, value) != true)) {
                    this.Car_Ship_Cont_Exp_DateField = value;
                    this.RaisePropertyChanged("Car_Ship_Cont_Exp_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Car_Ship_Cont_Exp_Exp_Total {
            get {
                return this.Car_Ship_Cont_Exp_Exp_TotalField;
            }
            set {
                if ((this.Car_Ship_Cont_Exp_Exp_TotalField.Equals(value) != true)) {
                    this.Car_Ship_Cont_Exp_Exp_TotalField = value;
                    this.RaisePropertyChanged("Car_Ship_Cont_Exp_Exp_Total");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Car_Ship_Cont_Exp_Id {
            get {
                return this.Car_Ship_Cont_Exp_IdField;
            }
            set {
                if ((this.Car_Ship_Cont_Exp_IdField.Equals(value) != true)) {
                    this.Car_Ship_Cont_Exp_IdField = value;
                    this.RaisePropertyChanged("Car_Ship_Cont_Exp_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Car_Ship_Cont_Exp_Num {
            get {
                return this.Car_Ship_Cont_Exp_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Car_Ship_Cont_Exp_NumField, value) != true)) {
                    this.Car_Ship_Cont_Exp_NumField = value;
                    this.RaisePropertyChanged("Car_Ship_Cont_Exp_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Car_Ship_Cont_Exp_Parts_Num {
            get {
                return this.Car_Ship_Cont_Exp_Parts_NumField;
            }
            set {
                if ((this.Car_Ship_Cont_Exp_Parts_NumField.Equals(value) != true)) {
                    this.Car_Ship_Cont_Exp_Parts_NumField = value;
                    this.RaisePropertyChanged("Car_Ship_Cont_Exp_Parts_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Country_Id {
            get {
                return this.Country_IdField;
            }
            set {
                if ((this.Country_IdField.Equals(value) != true)) {
                    this.Country_IdField = value;
                    this.RaisePropertyChanged("Country_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CarShipContainerExpd", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.CarShipping")]
    public class CarShipContainerExpd : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;

        private System.Nullable<decimal> Acc_Id_ExField;
        
        private System.Nullable<decimal> Car_Ship_Cont_Exp_IdField;
        
        private System.Nullable<double> Car_Ship_Cont_Expd_AmountField;
        
        private string Car_Ship_Cont_Expd_DateField;
        
        private System.Nullable<double> Car_Ship_Cont_Expd_F_AmountField;
        
        private decimal Car_Ship_Cont_Expd_IdField;
        
        private string Car_Ship_Cont_Expd_SpecsField;
        
        private System.Nullable<decimal> Cur_IdField;
        
        private System.Nullable<double> Rate_AmountField;
        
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Car_Ship_Cont_Exp_Id {
            get {
                return this.Car_Ship_Cont_Exp_IdField;
            }
            set {
                if ((this.Car_Ship_Cont_Exp_IdField.Equals(value) != true)) {
                    this.Car_Ship_Cont_Exp_IdField = value;
                    this.RaisePropertyChanged("Car_Ship_Cont_Exp_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Car_Ship_Cont_Expd_Amount {
            get {
                return this.Car_Ship_Cont_Expd_AmountField;
            }
            set {
                if ((this.Car_Ship_Cont_Expd_AmountField.Equals(value) != true)) {
                    this.Car_Ship_Cont_Expd_AmountField = value;
                    this.RaisePropertyChanged("Car_Ship_Cont_Expd_Amount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Car_Ship_Cont_Expd_Date {
            get {
                return this.Car_Ship_Cont_Expd_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Car_Ship_Cont_Expd_DateField, value) != true)) {
                    this.Car_Ship_Cont_Expd_DateField = value;
                    this.RaisePropertyChanged("Car_Ship_Cont_Expd_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Car_Ship_Cont_Expd_F_Amount {
            get {
                return this.Car_Ship_Cont_Expd_F_AmountField;
            }
            set {
                if ((this.Car_Ship_Cont_Expd_F_AmountField.Equals(value) != true)) {
                    this.Car_Ship_Cont_Expd_F_AmountField = value;
                    this.RaisePropertyChanged("Car_Ship_Cont_Expd_F_Amount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Car_Ship_Cont_Expd_Id {
            get {
                return this.Car_Ship_Cont_Expd_IdField;
            }
            set {
                if ((this.Car_Ship_Cont_Expd_IdField.Equals(value) != true)) {
                    this.Car_Ship_Cont_Expd_IdField = value;
                    this.RaisePropertyChanged("Car_Ship_Cont_Expd_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Car_Ship_Cont_Expd_Specs {
            get {
                return this.Car_Ship_Cont_Expd_SpecsField;
            }
            set {
                if ((object.ReferenceEquals(this.Car_Ship_Cont_Expd_SpecsField, value) != true)) {
                    this.Car_Ship_Cont_Expd_SpecsField = value;
                    this.RaisePropertyChanged("Car_Ship_Cont_Expd_Specs");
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Rate_Amount {
            get {
                return this.Rate_AmountField;
            }
            set {
                if ((this.Rate_AmountField.Equals(value) != true)) {
                    this.Rate_AmountField = value;
                    this.RaisePropertyChanged("Rate_Amount");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="CarShipContExpdPartion", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.CarShipping")]
    public class CarShipContExpdPartion : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Car_Ship_Car_IdField;
        
        private System.Nullable<decimal> Car_Ship_Cont_Exp_IdField;
        
        private System.Nullable<double> Car_Ship_Cont_Exp_Prt_AmountField;
        
        private decimal Car_Ship_Cont_Exp_Prt_IdField;
        
        private string Car_Ship_Cont_Exp_Prt_PartField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Car_Ship_Car_Id {
            get {
                return this.Car_Ship_Car_IdField;
            }
            set {
                if ((this.Car_Ship_Car_IdField.Equals(value) != true)) {
                    this.Car_Ship_Car_IdField = value;
                    this.RaisePropertyChanged("Car_Ship_Car_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Car_Ship_Cont_Exp_Id {
            get {
                return this.Car_Ship_Cont_Exp_IdField;
            }
            set {
                if ((this.Car_Ship_Cont_Exp_IdField.Equals(value) != true)) {
                    this.Car_Ship_Cont_Exp_IdField = value;
                    this.RaisePropertyChanged("Car_Ship_Cont_Exp_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Car_Ship_Cont_Exp_Prt_Amount {
            get {
                return this.Car_Ship_Cont_Exp_Prt_AmountField;
            }
            set {
                if ((this.Car_Ship_Cont_Exp_Prt_AmountField.Equals(value) != true)) {
                    this.Car_Ship_Cont_Exp_Prt_AmountField = value;
                    this.RaisePropertyChanged("Car_Ship_Cont_Exp_Prt_Amount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Car_Ship_Cont_Exp_Prt_Id {
            get {
                return this.Car_Ship_Cont_Exp_Prt_IdField;
            }
            set {
                if ((this.Car_Ship_Cont_Exp_Prt_IdField.Equals(value) != true)) {
                    this.Car_Ship_Cont_Exp_Prt_IdField = value;
                    this.RaisePropertyChanged("Car_Ship_Cont_Exp_Prt_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Car_Ship_Cont_Exp_Prt_Part {
            get {
                return this.Car_Ship_Cont_Exp_Prt_PartField;
            }
            set {
                if ((object.ReferenceEquals(this.Car_Ship_Cont_Exp_Prt_PartField, value) != true)) {
                    this.Car_Ship_Cont_Exp_Prt_PartField = value;
                    this.RaisePropertyChanged("Car_Ship_Cont_Exp_Prt_Part");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="CShContainerExpStng", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Database.OtherEntities")]
    public class CShContainerExpStng : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private System.Nullable<decimal> Acc_Id_ExField;
        
        private string Acc_Name_AField;
        
        private string Acc_Name_A_ExField;
        
        private string Acc_Name_EField;
        
        private string Acc_Name_E_ExField;
        
        private string Acc_NumField;
        
        private string Acc_Num_ExField;

        private System.Nullable<decimal> Car_Ship_Cont_Exp_Stng_IdField;
        
        private string Car_Ship_Cont_Exp_Stng_SpecsField;
        
        private System.Nullable<decimal> Country_IdField;
        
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Car_Ship_Cont_Exp_Stng_Id {
            get {
                return this.Car_Ship_Cont_Exp_Stng_IdField;
            }
            set {
                if ((this.Car_Ship_Cont_Exp_Stng_IdField.Equals(value) != true)) {
                    this.Car_Ship_Cont_Exp_Stng_IdField = value;
                    this.RaisePropertyChanged("Car_Ship_Cont_Exp_Stng_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Car_Ship_Cont_Exp_Stng_Specs {
            get {
                return this.Car_Ship_Cont_Exp_Stng_SpecsField;
            }
            set {
                if ((object.ReferenceEquals(this.Car_Ship_Cont_Exp_Stng_SpecsField, value) != true)) {
                    this.Car_Ship_Cont_Exp_Stng_SpecsField = value;
                    this.RaisePropertyChanged("Car_Ship_Cont_Exp_Stng_Specs");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Country_Id {
            get {
                return this.Country_IdField;
            }
            set {
                if ((this.Country_IdField.Equals(value) != true)) {
                    this.Country_IdField = value;
                    this.RaisePropertyChanged("Country_Id");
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

namespace RENVAREX.Silverlight.CarShippingService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CarShipCarsExpStng", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.CarShipping")]
    public partial class CarShipCarsExpStng : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private System.Nullable<decimal> Acc_Id_ExField;
        
        private decimal Car_Ship_Car_Exp_Stng_IdField;
        
        private string Car_Ship_Car_Exp_Stng_SpecsField;
        
        private System.Nullable<decimal> Country_IdField;
        
        private System.Nullable<int> Show_In_Cont_FlagField;
        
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
        public decimal Car_Ship_Car_Exp_Stng_Id {
            get {
                return this.Car_Ship_Car_Exp_Stng_IdField;
            }
            set {
                if ((this.Car_Ship_Car_Exp_Stng_IdField.Equals(value) != true)) {
                    this.Car_Ship_Car_Exp_Stng_IdField = value;
                    this.RaisePropertyChanged("Car_Ship_Car_Exp_Stng_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Car_Ship_Car_Exp_Stng_Specs {
            get {
                return this.Car_Ship_Car_Exp_Stng_SpecsField;
            }
            set {
                if ((object.ReferenceEquals(this.Car_Ship_Car_Exp_Stng_SpecsField, value) != true)) {
                    this.Car_Ship_Car_Exp_Stng_SpecsField = value;
                    this.RaisePropertyChanged("Car_Ship_Car_Exp_Stng_Specs");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Show_In_Cont_Flag {
            get {
                return this.Show_In_Cont_FlagField;
            }
            set {
                if ((this.Show_In_Cont_FlagField.Equals(value) != true)) {
                    this.Show_In_Cont_FlagField = value;
                    this.RaisePropertyChanged("Show_In_Cont_Flag");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="CShContainerExp", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database.OtherEntities")]
    public partial class CShContainerExp : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private string Acc_Name_AField;
        
        private string Acc_Name_EField;
        
        private string Acc_NumField;
        
        private string Car_Ship_Cont_Arv_DateField;
        
        private string Car_Ship_Cont_Arv_Date_AqabaField;
        
        private string Car_Ship_Cont_Bill_Of_LadingField;
        
        private string Car_Ship_Cont_Exp_Cont_NumField;
        
        private string Car_Ship_Cont_Exp_DateField;
        
        private System.Nullable<double> Car_Ship_Cont_Exp_Exp_TotalField;
        
        private System.Nullable<decimal> Car_Ship_Cont_Exp_IdField;
        
        private string Car_Ship_Cont_Exp_NumField;
        
        private System.Nullable<int> Car_Ship_Cont_Exp_Parts_NumField;
        
        private System.Nullable<decimal> Country_IdField;
        
        private System.Collections.ObjectModel.ObservableCollection<CShContExpdPartion> ObsCShContExpdPartionField;
        
        private System.Collections.ObjectModel.ObservableCollection<CShContainerExpd> ObsCShContainerExpdField;
        
        private System.Nullable<decimal> Year_IdField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<CShContExpdPartion> ObsCShContExpdPartion {
            get {
                return this.ObsCShContExpdPartionField;
            }
            set {
                if ((object.ReferenceEquals(this.ObsCShContExpdPartionField, value) != true)) {
                    this.ObsCShContExpdPartionField = value;
                    this.RaisePropertyChanged("ObsCShContExpdPartion");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<CShContainerExpd> ObsCShContainerExpd {
            get {
                return this.ObsCShContainerExpdField;
            }
            set {
                if ((object.ReferenceEquals(this.ObsCShContainerExpdField, value) != true)) {
                    this.ObsCShContainerExpdField = value;
                    this.RaisePropertyChanged("ObsCShContainerExpd");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CShContExpdPartion", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database.OtherEntities")]
    public partial class CShContExpdPartion : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private System.Nullable<decimal> Acc_Id_CarField;
        
        private System.Nullable<decimal> Acc_Id_ExField;
        
        private string Acc_Name_AField;
        
        private string Acc_Name_A_ExField;
        
        private string Acc_Name_EField;
        
        private string Acc_Name_E_ExField;
        
        private string Acc_NumField;
        
        private string Acc_Num_ExField;
        
        private string Car_Ship_Car_ChassisField;
        
        private string Car_Ship_Car_Complet_Expens_DateField;
        
        private System.Nullable<decimal> Car_Ship_Car_Complet_Expens_FlagField;
        
        private System.Nullable<double> Car_Ship_Car_Expense_TotalField;
        
        private System.Nullable<decimal> Car_Ship_Car_IdField;
        
        private string Car_Ship_Car_LotField;
        
        private System.Nullable<double> Car_Ship_Car_Transfer_PriceField;
        
        private string Car_Ship_Car_Trnsfr_Crry_Price_DateField;
        
        private System.Nullable<decimal> Car_Ship_Car_Trnsfr_Crry_Price_FlagField;
        
        private string Car_Ship_Car_TypeField;
        
        private string Car_Ship_Card_DateField;
        
        private System.Nullable<double> Car_Ship_Card_F_PriceField;
        
        private System.Nullable<decimal> Car_Ship_Card_IdField;
        
        private System.Nullable<double> Car_Ship_Card_PriceField;
        
        private string Car_Ship_Card_SpecsField;
        
        private System.Nullable<decimal> Car_Ship_Cont_Exp_IdField;
        
        private System.Nullable<double> Car_Ship_Cont_Exp_Prt_AmountField;
        
        private System.Nullable<decimal> Car_Ship_Cont_Exp_Prt_IdField;
        
        private string Car_Ship_Cont_Exp_Prt_PartField;
        
        private System.Nullable<decimal> Cur_IdField;
        
        private string Cur_Name_AField;
        
        private string Cur_Name_EField;
        
        private System.Nullable<double> Rate_AmountField;
        
        private System.Nullable<int> Show_In_Cont_FlagField;
        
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
        public System.Nullable<decimal> Acc_Id_Car {
            get {
                return this.Acc_Id_CarField;
            }
            set {
                if ((this.Acc_Id_CarField.Equals(value) != true)) {
                    this.Acc_Id_CarField = value;
                    this.RaisePropertyChanged("Acc_Id_Car");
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
        public string Car_Ship_Car_Chassis {
            get {
                return this.Car_Ship_Car_ChassisField;
            }
            set {
                if ((object.ReferenceEquals(this.Car_Ship_Car_ChassisField, value) != true)) {
                    this.Car_Ship_Car_ChassisField = value;
                    this.RaisePropertyChanged("Car_Ship_Car_Chassis");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Car_Ship_Car_Complet_Expens_Date {
            get {
                return this.Car_Ship_Car_Complet_Expens_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Car_Ship_Car_Complet_Expens_DateField, value) != true)) {
                    this.Car_Ship_Car_Complet_Expens_DateField = value;
                    this.RaisePropertyChanged("Car_Ship_Car_Complet_Expens_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Car_Ship_Car_Complet_Expens_Flag {
            get {
                return this.Car_Ship_Car_Complet_Expens_FlagField;
            }
            set {
                if ((this.Car_Ship_Car_Complet_Expens_FlagField.Equals(value) != true)) {
                    this.Car_Ship_Car_Complet_Expens_FlagField = value;
                    this.RaisePropertyChanged("Car_Ship_Car_Complet_Expens_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Car_Ship_Car_Expense_Total {
            get {
                return this.Car_Ship_Car_Expense_TotalField;
            }
            set {
                if ((this.Car_Ship_Car_Expense_TotalField.Equals(value) != true)) {
                    this.Car_Ship_Car_Expense_TotalField = value;
                    this.RaisePropertyChanged("Car_Ship_Car_Expense_Total");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Car_Ship_Car_Lot {
            get {
                return this.Car_Ship_Car_LotField;
            }
            set {
                if ((object.ReferenceEquals(this.Car_Ship_Car_LotField, value) != true)) {
                    this.Car_Ship_Car_LotField = value;
                    this.RaisePropertyChanged("Car_Ship_Car_Lot");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Car_Ship_Car_Transfer_Price {
            get {
                return this.Car_Ship_Car_Transfer_PriceField;
            }
            set {
                if ((this.Car_Ship_Car_Transfer_PriceField.Equals(value) != true)) {
                    this.Car_Ship_Car_Transfer_PriceField = value;
                    this.RaisePropertyChanged("Car_Ship_Car_Transfer_Price");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Car_Ship_Car_Trnsfr_Crry_Price_Date {
            get {
                return this.Car_Ship_Car_Trnsfr_Crry_Price_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Car_Ship_Car_Trnsfr_Crry_Price_DateField, value) != true)) {
                    this.Car_Ship_Car_Trnsfr_Crry_Price_DateField = value;
                    this.RaisePropertyChanged("Car_Ship_Car_Trnsfr_Crry_Price_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Car_Ship_Car_Trnsfr_Crry_Price_Flag {
            get {
                return this.Car_Ship_Car_Trnsfr_Crry_Price_FlagField;
            }
            set {
                if ((this.Car_Ship_Car_Trnsfr_Crry_Price_FlagField.Equals(value) != true)) {
                    this.Car_Ship_Car_Trnsfr_Crry_Price_FlagField = value;
                    this.RaisePropertyChanged("Car_Ship_Car_Trnsfr_Crry_Price_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Car_Ship_Car_Type {
            get {
                return this.Car_Ship_Car_TypeField;
            }
            set {
                if ((object.ReferenceEquals(this.Car_Ship_Car_TypeField, value) != true)) {
                    this.Car_Ship_Car_TypeField = value;
                    this.RaisePropertyChanged("Car_Ship_Car_Type");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Car_Ship_Card_Date {
            get {
                return this.Car_Ship_Card_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Car_Ship_Card_DateField, value) != true)) {
                    this.Car_Ship_Card_DateField = value;
                    this.RaisePropertyChanged("Car_Ship_Card_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Car_Ship_Card_F_Price {
            get {
                return this.Car_Ship_Card_F_PriceField;
            }
            set {
                if ((this.Car_Ship_Card_F_PriceField.Equals(value) != true)) {
                    this.Car_Ship_Card_F_PriceField = value;
                    this.RaisePropertyChanged("Car_Ship_Card_F_Price");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Car_Ship_Card_Id {
            get {
                return this.Car_Ship_Card_IdField;
            }
            set {
                if ((this.Car_Ship_Card_IdField.Equals(value) != true)) {
                    this.Car_Ship_Card_IdField = value;
                    this.RaisePropertyChanged("Car_Ship_Card_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Car_Ship_Card_Price {
            get {
                return this.Car_Ship_Card_PriceField;
            }
            set {
                if ((this.Car_Ship_Card_PriceField.Equals(value) != true)) {
                    this.Car_Ship_Card_PriceField = value;
                    this.RaisePropertyChanged("Car_Ship_Card_Price");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Car_Ship_Card_Specs {
            get {
                return this.Car_Ship_Card_SpecsField;
            }
            set {
                if ((object.ReferenceEquals(this.Car_Ship_Card_SpecsField, value) != true)) {
                    this.Car_Ship_Card_SpecsField = value;
                    this.RaisePropertyChanged("Car_Ship_Card_Specs");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Car_Ship_Cont_Exp_Prt_Id {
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Show_In_Cont_Flag {
            get {
                return this.Show_In_Cont_FlagField;
            }
            set {
                if ((this.Show_In_Cont_FlagField.Equals(value) != true)) {
                    this.Show_In_Cont_FlagField = value;
                    this.RaisePropertyChanged("Show_In_Cont_Flag");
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

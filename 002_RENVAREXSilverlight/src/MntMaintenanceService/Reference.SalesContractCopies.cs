namespace RENVAREX.Silverlight.MntMaintenanceService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Invoice_Mnt", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Database")]
    public partial class Invoice_Mnt : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Acc_AddressField;
        
        private System.Nullable<decimal> Acc_IdField;
        
        private string Acc_Name_AField;
        
        private string Acc_Name_EField;
        
        private string Acc_NumField;
        
        private string Acc_Phone1Field;
        
        private string Acc_Phone2Field;
        
        private string Acc_Phone3Field;
        
        private System.Nullable<decimal> Inv_IdField;
        
        private System.Nullable<double> Inv_TotalField;
        
        private string Inv_Vchr_DateField;
        
        private string Inv_Vchr_NumField;
        
        private string My_Area_Name_AField;
        
        private string My_Area_Name_EField;
        
        private System.Nullable<decimal> Sales_Man_IdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Address {
            get {
                return this.Acc_AddressField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_AddressField, value) != true)) {
                    this.Acc_AddressField = value;
                    this.RaisePropertyChanged("Acc_Address");
                }
            }
        }
        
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
        public string Acc_Phone1 {
            get {
                return this.Acc_Phone1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Phone1Field, value) != true)) {
                    this.Acc_Phone1Field = value;
                    this.RaisePropertyChanged("Acc_Phone1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Phone2 {
            get {
                return this.Acc_Phone2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Phone2Field, value) != true)) {
                    this.Acc_Phone2Field = value;
                    this.RaisePropertyChanged("Acc_Phone2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Phone3 {
            get {
                return this.Acc_Phone3Field;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Phone3Field, value) != true)) {
                    this.Acc_Phone3Field = value;
                    this.RaisePropertyChanged("Acc_Phone3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inv_Total {
            get {
                return this.Inv_TotalField;
            }
            set {
                if ((this.Inv_TotalField.Equals(value) != true)) {
                    this.Inv_TotalField = value;
                    this.RaisePropertyChanged("Inv_Total");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Inv_Vchr_Date {
            get {
                return this.Inv_Vchr_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Inv_Vchr_DateField, value) != true)) {
                    this.Inv_Vchr_DateField = value;
                    this.RaisePropertyChanged("Inv_Vchr_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Inv_Vchr_Num {
            get {
                return this.Inv_Vchr_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Inv_Vchr_NumField, value) != true)) {
                    this.Inv_Vchr_NumField = value;
                    this.RaisePropertyChanged("Inv_Vchr_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string My_Area_Name_A {
            get {
                return this.My_Area_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.My_Area_Name_AField, value) != true)) {
                    this.My_Area_Name_AField = value;
                    this.RaisePropertyChanged("My_Area_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string My_Area_Name_E {
            get {
                return this.My_Area_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.My_Area_Name_EField, value) != true)) {
                    this.My_Area_Name_EField = value;
                    this.RaisePropertyChanged("My_Area_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Sales_Man_Id {
            get {
                return this.Sales_Man_IdField;
            }
            set {
                if ((this.Sales_Man_IdField.Equals(value) != true)) {
                    this.Sales_Man_IdField = value;
                    this.RaisePropertyChanged("Sales_Man_Id");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="InstSalesContract_AccAccounts", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Database")]
    public partial class InstSalesContract_AccAccounts : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Acc_Name_AField;
        
        private string Acc_Name_EField;
        
        private RENVAREX.Silverlight.MntMaintenanceService.InstSalesContract InstSalesContractField;
        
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
        public RENVAREX.Silverlight.MntMaintenanceService.InstSalesContract InstSalesContract {
            get {
                return this.InstSalesContractField;
            }
            set {
                if ((object.ReferenceEquals(this.InstSalesContractField, value) != true)) {
                    this.InstSalesContractField = value;
                    this.RaisePropertyChanged("InstSalesContract");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="InstSalesContract", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.MNT")]
    public partial class InstSalesContract : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private string Creation_DateField;
        
        private string Inst_Sales_Cont_Annual_MntField;
        
        private string Inst_Sales_Cont_Apartment_AreaField;
        
        private string Inst_Sales_Cont_Apartment_NumField;
        
        private string Inst_Sales_Cont_Bilding_NumField;
        
        private string Inst_Sales_Cont_Birth_DateField;
        
        private string Inst_Sales_Cont_Birth_PlaceField;
        
        private string Inst_Sales_Cont_BoxField;
        
        private string Inst_Sales_Cont_CityField;
        
        private System.Nullable<int> Inst_Sales_Cont_Cncl_FlagField;
        
        private string Inst_Sales_Cont_CountryField;
        
        private string Inst_Sales_Cont_DateField;
        
        private string Inst_Sales_Cont_Doc_DateField;
        
        private string Inst_Sales_Cont_Doc_LocationField;
        
        private string Inst_Sales_Cont_Doc_NumField;
        
        private string Inst_Sales_Cont_Doc_TypeField;
        
        private string Inst_Sales_Cont_EmailField;
        
        private System.Nullable<double> Inst_Sales_Cont_First_PayField;
        
        private System.Nullable<double> Inst_Sales_Cont_First_Pay_PaiedField;
        
        private string Inst_Sales_Cont_First_Pay_Paied_DateField;
        
        private string Inst_Sales_Cont_First_Pay_Rem_DateField;
        
        private System.Nullable<double> Inst_Sales_Cont_Firts_Pay_RemField;
        
        private System.Nullable<int> Inst_Sales_Cont_Firts_Pay_Rem_CountField;
        
        private string Inst_Sales_Cont_Floor_NumField;
        
        private string Inst_Sales_Cont_Home_PhoneField;
        
        private System.Nullable<decimal> Inst_Sales_Cont_IdField;
        
        private System.Nullable<int> Inst_Sales_Cont_Inst_CountField;
        
        private string Inst_Sales_Cont_Inst_First_DateField;
        
        private System.Nullable<double> Inst_Sales_Cont_Inst_ValueField;
        
        private System.Nullable<double> Inst_Sales_Cont_Ints_TotalField;
        
        private string Inst_Sales_Cont_NationalityField;
        
        private string Inst_Sales_Cont_NeighborhoodField;
        
        private System.Nullable<int> Inst_Sales_Cont_NumField;
        
        private System.Nullable<int> Inst_Sales_Cont_Part_CountField;
        
        private System.Nullable<int> Inst_Sales_Cont_Person_NumField;
        
        private string Inst_Sales_Cont_PhoneField;
        
        private string Inst_Sales_Cont_StreetField;
        
        private System.Nullable<double> Inst_Sales_Cont_TotalField;
        
        private string Inst_Sales_Cont_Week_Period_NumField;
        
        private string Inst_Sales_Cont_Work_PhoneField;
        
        private string Inst_Sales_Cont_Work_TypeField;
        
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
        public string Creation_Date {
            get {
                return this.Creation_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Creation_DateField, value) != true)) {
                    this.Creation_DateField = value;
                    this.RaisePropertyChanged("Creation_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Inst_Sales_Cont_Annual_Mnt {
            get {
                return this.Inst_Sales_Cont_Annual_MntField;
            }
            set {
                if ((object.ReferenceEquals(this.Inst_Sales_Cont_Annual_MntField, value) != true)) {
                    this.Inst_Sales_Cont_Annual_MntField = value;
                    this.RaisePropertyChanged("Inst_Sales_Cont_Annual_Mnt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Inst_Sales_Cont_Apartment_Area {
            get {
                return this.Inst_Sales_Cont_Apartment_AreaField;
            }
            set {
                if ((object.ReferenceEquals(this.Inst_Sales_Cont_Apartment_AreaField, value) != true)) {
                    this.Inst_Sales_Cont_Apartment_AreaField = value;
                    this.RaisePropertyChanged("Inst_Sales_Cont_Apartment_Area");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Inst_Sales_Cont_Apartment_Num {
            get {
                return this.Inst_Sales_Cont_Apartment_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Inst_Sales_Cont_Apartment_NumField, value) != true)) {
                    this.Inst_Sales_Cont_Apartment_NumField = value;
                    this.RaisePropertyChanged("Inst_Sales_Cont_Apartment_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Inst_Sales_Cont_Bilding_Num {
            get {
                return this.Inst_Sales_Cont_Bilding_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Inst_Sales_Cont_Bilding_NumField, value) != true)) {
                    this.Inst_Sales_Cont_Bilding_NumField = value;
                    this.RaisePropertyChanged("Inst_Sales_Cont_Bilding_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Inst_Sales_Cont_Birth_Date {
            get {
                return this.Inst_Sales_Cont_Birth_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Inst_Sales_Cont_Birth_DateField, value) != true)) {
                    this.Inst_Sales_Cont_Birth_DateField = value;
                    this.RaisePropertyChanged("Inst_Sales_Cont_Birth_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Inst_Sales_Cont_Birth_Place {
            get {
                return this.Inst_Sales_Cont_Birth_PlaceField;
            }
            set {
                if ((object.ReferenceEquals(this.Inst_Sales_Cont_Birth_PlaceField, value) != true)) {
                    this.Inst_Sales_Cont_Birth_PlaceField = value;
                    this.RaisePropertyChanged("Inst_Sales_Cont_Birth_Place");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Inst_Sales_Cont_Box {
            get {
                return this.Inst_Sales_Cont_BoxField;
            }
            set {
                if ((object.ReferenceEquals(this.Inst_Sales_Cont_BoxField, value) != true)) {
                    this.Inst_Sales_Cont_BoxField = value;
                    this.RaisePropertyChanged("Inst_Sales_Cont_Box");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Inst_Sales_Cont_City {
            get {
                return this.Inst_Sales_Cont_CityField;
            }
            set {
                if ((object.ReferenceEquals(this.Inst_Sales_Cont_CityField, value) != true)) {
                    this.Inst_Sales_Cont_CityField = value;
                    this.RaisePropertyChanged("Inst_Sales_Cont_City");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Inst_Sales_Cont_Cncl_Flag {
            get {
                return this.Inst_Sales_Cont_Cncl_FlagField;
            }
            set {
                if ((this.Inst_Sales_Cont_Cncl_FlagField.Equals(value) != true)) {
                    this.Inst_Sales_Cont_Cncl_FlagField = value;
                    this.RaisePropertyChanged("Inst_Sales_Cont_Cncl_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Inst_Sales_Cont_Country {
            get {
                return this.Inst_Sales_Cont_CountryField;
            }
            set {
                if ((object.ReferenceEquals(this.Inst_Sales_Cont_CountryField, value) != true)) {
                    this.Inst_Sales_Cont_CountryField = value;
                    this.RaisePropertyChanged("Inst_Sales_Cont_Country");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Inst_Sales_Cont_Date {
            get {
                return this.Inst_Sales_Cont_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Inst_Sales_Cont_DateField, value) != true)) {
                    this.Inst_Sales_Cont_DateField = value;
                    this.RaisePropertyChanged("Inst_Sales_Cont_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Inst_Sales_Cont_Doc_Date {
            get {
                return this.Inst_Sales_Cont_Doc_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Inst_Sales_Cont_Doc_DateField, value) != true)) {
                    this.Inst_Sales_Cont_Doc_DateField = value;
                    this.RaisePropertyChanged("Inst_Sales_Cont_Doc_Date");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Inst_Sales_Cont_Doc_Location {
            get {
                return this.Inst_Sales_Cont_Doc_LocationField;
            }
            set {
                if ((object.ReferenceEquals(this.Inst_Sales_Cont_Doc_LocationField, value) != true)) {
                    this.Inst_Sales_Cont_Doc_LocationField = value;
                    this.RaisePropertyChanged("Inst_Sales_Cont_Doc_Location");
                }
            }
        }

         [System.Runtime.Serialization.DataMemberAttribute()]
        public string Inst_Sales_Cont_Doc_Num {
            get {
                return this.Inst_Sales_Cont_Doc_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Inst_Sales_Cont_Doc_NumField, value) != true)) {
                    this.Inst_Sales_Cont_Doc_NumField = value;
                    this.RaisePropertyChanged("Inst_Sales_Cont_Doc_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Inst_Sales_Cont_Doc_Type {
            get {
                return this.Inst_Sales_Cont_Doc_TypeField;
            }
            set {
                if ((object.ReferenceEquals(this.Inst_Sales_Cont_Doc_TypeField, value) != true)) {
                    this.Inst_Sales_Cont_Doc_TypeField = value;
                    this.RaisePropertyChanged("Inst_Sales_Cont_Doc_Type");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Inst_Sales_Cont_Email {
            get {
                return this.Inst_Sales_Cont_EmailField;
            }
            set {
                if ((object.ReferenceEquals(this.Inst_Sales_Cont_EmailField, value) != true)) {
                    this.Inst_Sales_Cont_EmailField = value;
                    this.RaisePropertyChanged("Inst_Sales_Cont_Email");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inst_Sales_Cont_First_Pay {
            get {
                return this.Inst_Sales_Cont_First_PayField;
            }
            set {
                if ((this.Inst_Sales_Cont_First_PayField.Equals(value) != true)) {
                    this.Inst_Sales_Cont_First_PayField = value;
                    this.RaisePropertyChanged("Inst_Sales_Cont_First_Pay");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inst_Sales_Cont_First_Pay_Paied {
            get {
                return this.Inst_Sales_Cont_First_Pay_PaiedField;
            }
            set {
                if ((this.Inst_Sales_Cont_First_Pay_PaiedField.Equals(value) != true)) {
                    this.Inst_Sales_Cont_First_Pay_PaiedField = value;
                    this.RaisePropertyChanged("Inst_Sales_Cont_First_Pay_Paied");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Inst_Sales_Cont_First_Pay_Paied_Date {
            get {
                return this.Inst_Sales_Cont_First_Pay_Paied_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Inst_Sales_Cont_First_Pay_Paied_DateField, value) != true)) {
                    this.Inst_Sales_Cont_First_Pay_Paied_DateField = value;
                    this.RaisePropertyChanged("Inst_Sales_Cont_First_Pay_Paied_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Inst_Sales_Cont_First_Pay_Rem_Date {
            get {
                return this.Inst_Sales_Cont_First_Pay_Rem_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Inst_Sales_Cont_First_Pay_Rem_DateField, value) != true)) {
                    this.Inst_Sales_Cont_First_Pay_Rem_DateField = value;
                    this.RaisePropertyChanged("Inst_Sales_Cont_First_Pay_Rem_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inst_Sales_Cont_Firts_Pay_Rem {
            get {
                return this.Inst_Sales_Cont_Firts_Pay_RemField;
            }
            set {
                if ((this.Inst_Sales_Cont_Firts_Pay_RemField.Equals(value) != true)) {
                    this.Inst_Sales_Cont_Firts_Pay_RemField = value;
                    this.RaisePropertyChanged("Inst_Sales_Cont_Firts_Pay_Rem");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Inst_Sales_Cont_Firts_Pay_Rem_Count {
            get {
                return this.Inst_Sales_Cont_Firts_Pay_Rem_CountField;
            }
            set {
                if ((this.Inst_Sales_Cont_Firts_Pay_Rem_CountField.Equals(value) != true)) {
                    this.Inst_Sales_Cont_Firts_Pay_Rem_CountField = value;
                    this.RaisePropertyChanged("Inst_Sales_Cont_Firts_Pay_Rem_Count");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Inst_Sales_Cont_Floor_Num {
            get {
                return this.Inst_Sales_Cont_Floor_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Inst_Sales_Cont_Floor_NumField, value) != true)) {
                    this.Inst_Sales_Cont_Floor_NumField = value;
                    this.RaisePropertyChanged("Inst_Sales_Cont_Floor_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Inst_Sales_Cont_Home_Phone {
            get {
                return this.Inst_Sales_Cont_Home_PhoneField;
            }
            set {
                if ((object.ReferenceEquals(this.Inst_Sales_Cont_Home_PhoneField, value) != true)) {
                    this.Inst_Sales_Cont_Home_PhoneField = value;
                    this.RaisePropertyChanged("Inst_Sales_Cont_Home_Phone");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Inst_Sales_Cont_Id {
            get {
                return this.Inst_Sales_Cont_IdField;
            }
            set {
                if ((this.Inst_Sales_Cont_IdField.Equals(value) != true)) {
                    this.Inst_Sales_Cont_IdField = value;
                    this.RaisePropertyChanged("Inst_Sales_Cont_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Inst_Sales_Cont_Inst_Count {
            get {
                return this.Inst_Sales_Cont_Inst_CountField;
            }
            set {
                if ((this.Inst_Sales_Cont_Inst_CountField.Equals(value) != true)) {
                    this.Inst_Sales_Cont_Inst_CountField = value;
                    this.RaisePropertyChanged("Inst_Sales_Cont_Inst_Count");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Inst_Sales_Cont_Inst_First_Date {
            get {
                return this.Inst_Sales_Cont_Inst_First_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Inst_Sales_Cont_Inst_First_DateField, value) != true)) {
                    this.Inst_Sales_Cont_Inst_First_DateField = value;
                    this.RaisePropertyChanged("Inst_Sales_Cont_Inst_First_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inst_Sales_Cont_Inst_Value {
            get {
                return this.Inst_Sales_Cont_Inst_ValueField;
            }
            set {
                if ((this.Inst_Sales_Cont_Inst_ValueField.Equals(value) != true)) {
                    this.Inst_Sales_Cont_Inst_ValueField = value;
                    this.RaisePropertyChanged("Inst_Sales_Cont_Inst_Value");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inst_Sales_Cont_Ints_Total {
            get {
                return this.Inst_Sales_Cont_Ints_TotalField;
            }
            set {
                if ((this.Inst_Sales_Cont_Ints_TotalField.Equals(value) != true)) {
                    this.Inst_Sales_Cont_Ints_TotalField = value;
                    this.RaisePropertyChanged("Inst_Sales_Cont_Ints_Total");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Inst_Sales_Cont_Nationality {
            get {
                return this.Inst_Sales_Cont_NationalityField;
            }
            set {
                if ((object.ReferenceEquals(this.Inst_Sales_Cont_NationalityField, value) != true)) {
                    this.Inst_Sales_Cont_NationalityField = value;
                    this.RaisePropertyChanged("Inst_Sales_Cont_Nationality");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Inst_Sales_Cont_Neighborhood {
            get {
                return this.Inst_Sales_Cont_NeighborhoodField;
            }
            set {
                if ((object.ReferenceEquals(this.Inst_Sales_Cont_NeighborhoodField, value) != true)) {
                    this.Inst_Sales_Cont_NeighborhoodField = value;
                    this.RaisePropertyChanged("Inst_Sales_Cont_Neighborhood");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Inst_Sales_Cont_Num {
            get {
                return this.Inst_Sales_Cont_NumField;
            }
            set {
                if ((this.Inst_Sales_Cont_NumField.Equals(value) != true)) {
                    this.Inst_Sales_Cont_NumField = value;
                    this.RaisePropertyChanged("Inst_Sales_Cont_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Inst_Sales_Cont_Part_Count {
            get {
                return this.Inst_Sales_Cont_Part_CountField;
            }
            set {
                if ((this.Inst_Sales_Cont_Part_CountField.Equals(value) != true)) {
                    this.Inst_Sales_Cont_Part_CountField = value;
                    this.RaisePropertyChanged("Inst_Sales_Cont_Part_Count");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Inst_Sales_Cont_Person_Num {
            get {
                return this.Inst_Sales_Cont_Person_NumField;
            }
            set {
                if ((this.Inst_Sales_Cont_Person_NumField.Equals(value) != true)) {
                    this.Inst_Sales_Cont_Person_NumField = value;
                    this.RaisePropertyChanged("Inst_Sales_Cont_Person_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Inst_Sales_Cont_Phone {
            get {
                return this.Inst_Sales_Cont_PhoneField;
            }
            set {
                if ((object.ReferenceEquals(this.Inst_Sales_Cont_PhoneField, value) != true)) {
                    this.Inst_Sales_Cont_PhoneField = value;
                    this.RaisePropertyChanged("Inst_Sales_Cont_Phone");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Inst_Sales_Cont_Street {
            get {
                return this.Inst_Sales_Cont_StreetField;
            }
            set {
                if ((object.ReferenceEquals(this.Inst_Sales_Cont_StreetField, value) != true)) {
                    this.Inst_Sales_Cont_StreetField = value;
                    this.RaisePropertyChanged("Inst_Sales_Cont_Street");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inst_Sales_Cont_Total {
            get {
                return this.Inst_Sales_Cont_TotalField;
            }
            set {
                if ((this.Inst_Sales_Cont_TotalField.Equals(value) != true)) {
                    this.Inst_Sales_Cont_TotalField = value;
                    this.RaisePropertyChanged("Inst_Sales_Cont_Total");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Inst_Sales_Cont_Week_Period_Num {
            get {
                return this.Inst_Sales_Cont_Week_Period_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Inst_Sales_Cont_Week_Period_NumField, value) != true)) {
                    this.Inst_Sales_Cont_Week_Period_NumField = value;
                    this.RaisePropertyChanged("Inst_Sales_Cont_Week_Period_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Inst_Sales_Cont_Work_Phone {
            get {
                return this.Inst_Sales_Cont_Work_PhoneField;
            }
            set {
                if ((object.ReferenceEquals(this.Inst_Sales_Cont_Work_PhoneField, value) != true)) {
                    this.Inst_Sales_Cont_Work_PhoneField = value;
                    this.RaisePropertyChanged("Inst_Sales_Cont_Work_Phone");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Inst_Sales_Cont_Work_Type {
            get {
                return this.Inst_Sales_Cont_Work_TypeField;
            }
            set {
                if ((object.ReferenceEquals(this.Inst_Sales_Cont_Work_TypeField, value) != true)) {
                    this.Inst_Sales_Cont_Work_TypeField = value;
                    this.RaisePropertyChanged("Inst_Sales_Cont_Work_Type");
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

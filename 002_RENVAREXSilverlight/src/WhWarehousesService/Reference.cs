namespace RENVAREX.Silverlight.WhWarehousesService {
    using System.Runtime.Serialization;
    using System;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ListOfCombo", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Database")]
    public class ListOfCombo : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="WhWarehouses", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.WH")]
    public class WhWarehouses : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private System.Nullable<decimal> Clr_IdField;
        
        private System.Nullable<decimal> Com_Id_ClclateField;
        
        private System.Nullable<decimal> Com_Id_Store_TypeField;
        
        private System.Nullable<decimal> Rsnt_IdField;
        
        private System.Nullable<decimal> Src_IdField;
        
        private System.Nullable<decimal> Stat_IdField;
        
        private System.Nullable<decimal> Stor_IdField;
        
        private System.Nullable<decimal> Vchr_Type_IdField;
        
        private string Wh_BolField;
        
        private System.Nullable<int> Wh_Calculate_By_Month_FlagField;
        
        private string Wh_Calculate_Deposit_DateField;
        
        private string Wh_Cstm_DecrnField;
        
        private string Wh_Deposit_DateField;
        
        private string Wh_Deposit_NumField;
        
        private string Wh_Describe_GoodsField;
        
        private System.Nullable<int> Wh_Empty_Itm_FlagField;
        
        private string Wh_Enter_ByField;
        
        private System.Nullable<double> Wh_FactorField;
        
        private System.Nullable<double> Wh_FeesField;
        
        private string Wh_Fz_NumField;
        
        private System.Nullable<decimal> Wh_IdField;
        
        private System.Nullable<decimal> Wh_Id_RefField;
        
        private System.Nullable<double> Wh_Insur_Per1Field;
        
        private System.Nullable<double> Wh_Insur_Per2Field;
        
        private System.Nullable<double> Wh_Insur_Per3Field;
        
        private System.Nullable<double> Wh_Minimum_FeesField;
        
        private System.Nullable<double> Wh_Minimum_InsurField;
        
        private string Wh_NoteField;
        
        private string Wh_NumField;
        
        private string Wh_Output_DateField;
        
        private System.Nullable<double> Wh_PriceField;
        
        private System.Nullable<int> Wh_Stored_DaysField;
        
        private System.Nullable<int> Wh_Ton_FlagField;
        
        private System.Nullable<double> Wh_Total_InsurField;
        
        private System.Nullable<double> Wh_Total_PackagesField;
        
        private System.Nullable<double> Wh_Value_Of_GoodsField;
        
        private string Wh_Waiver_NumField;
        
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
        public System.Nullable<decimal> Clr_Id {
            get {
                return this.Clr_IdField;
            }
            set {
                if ((this.Clr_IdField.Equals(value) != true)) {
                    this.Clr_IdField = value;
                    this.RaisePropertyChanged("Clr_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_Clclate {
            get {
                return this.Com_Id_ClclateField;
            }
            set {
                if ((this.Com_Id_ClclateField.Equals(value) != true)) {
                    this.Com_Id_ClclateField = value;
                    this.RaisePropertyChanged("Com_Id_Clclate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_Store_Type {
            get {
                return this.Com_Id_Store_TypeField;
            }
            set {
                if ((this.Com_Id_Store_TypeField.Equals(value) != true)) {
                    this.Com_Id_Store_TypeField = value;
                    this.RaisePropertyChanged("Com_Id_Store_Type");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Rsnt_Id {
            get {
                return this.Rsnt_IdField;
            }
            set {
                if ((this.Rsnt_IdField.Equals(value) != true)) {
                    this.Rsnt_IdField = value;
                    this.RaisePropertyChanged("Rsnt_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Src_Id {
            get {
                return this.Src_IdField;
            }
            set {
                if ((this.Src_IdField.Equals(value) != true)) {
                    this.Src_IdField = value;
                    this.RaisePropertyChanged("Src_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Stat_Id {
            get {
                return this.Stat_IdField;
            }
            set {
                if ((this.Stat_IdField.Equals(value) != true)) {
                    this.Stat_IdField = value;
                    this.RaisePropertyChanged("Stat_Id");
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
        public string Wh_Bol {
            get {
                return this.Wh_BolField;
            }
            set {
                if ((object.ReferenceEquals(this.Wh_BolField, value) != true)) {
                    this.Wh_BolField = value;
                    this.RaisePropertyChanged("Wh_Bol");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Wh_Calculate_By_Month_Flag {
            get {
                return this.Wh_Calculate_By_Month_FlagField;
            }
            set {
                if ((this.Wh_Calculate_By_Month_FlagField.Equals(value) != true)) {
                    this.Wh_Calculate_By_Month_FlagField = value;
                    this.RaisePropertyChanged("Wh_Calculate_By_Month_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Wh_Calculate_Deposit_Date {
            get {
                return this.Wh_Calculate_Deposit_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Wh_Calculate_Deposit_DateField, value) != true)) {
                    this.Wh_Calculate_Deposit_DateField = value;
                    this.RaisePropertyChanged("Wh_Calculate_Deposit_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Wh_Cstm_Decrn {
            get {
                return this.Wh_Cstm_DecrnField;
            }
            set {
                if ((object.ReferenceEquals(this.Wh_Cstm_DecrnField, value) != true)) {
                    this.Wh_Cstm_DecrnField = value;
                    this.RaisePropertyChanged("Wh_Cstm_Decrn");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Wh_Deposit_Date {
            get {
                return this.Wh_Deposit_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Wh_Deposit_DateField, value) != true)) {
                    this.Wh_Deposit_DateField = value;
                    this.RaisePropertyChanged("Wh_Deposit_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Wh_Deposit_Num {
            get {
                return this.Wh_Deposit_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Wh_Deposit_NumField, value) != true)) {
                    this.Wh_Deposit_NumField = value;
                    this.RaisePropertyChanged("Wh_Deposit_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Wh_Describe_Goods {
            get {
                return this.Wh_Describe_GoodsField;
            }
            set {
                if ((object.ReferenceEquals(this.Wh_Describe_GoodsField, value) != true)) {
                    this.Wh_Describe_GoodsField = value;
                    this.RaisePropertyChanged("Wh_Describe_Goods");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Wh_Empty_Itm_Flag {
            get {
                return this.Wh_Empty_Itm_FlagField;
            }
            set {
                if ((this.Wh_Empty_Itm_FlagField.Equals(value) != true)) {
                    this.Wh_Empty_Itm_FlagField = value;
                    this.RaisePropertyChanged("Wh_Empty_Itm_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Wh_Enter_By {
            get {
                return this.Wh_Enter_ByField;
            }
            set {
                if ((object.ReferenceEquals(this.Wh_Enter_ByField, value) != true)) {
                    this.Wh_Enter_ByField = value;
                    this.RaisePropertyChanged("Wh_Enter_By");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Wh_Factor {
            get {
                return this.Wh_FactorField;
            }
            set {
                if ((this.Wh_FactorField.Equals(value) != true)) {
                    this.Wh_FactorField = value;
                    this.RaisePropertyChanged("Wh_Factor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Wh_Fees {
            get {
                return this.Wh_FeesField;
            }
            set {
                if ((this.Wh_FeesField.Equals(value) != true)) {
                    this.Wh_FeesField = value;
                    this.RaisePropertyChanged("Wh_Fees");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Wh_Fz_Num {
            get {
                return this.Wh_Fz_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Wh_Fz_NumField, value) != true)) {
                    this.Wh_Fz_NumField = value;
                    this.RaisePropertyChanged("Wh_Fz_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Wh_Id {
            get {
                return this.Wh_IdField;
            }
            set {
                if ((this.Wh_IdField.Equals(value) != true)) {
                    this.Wh_IdField = value;
                    this.RaisePropertyChanged("Wh_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Wh_Id_Ref {
            get {
                return this.Wh_Id_RefField;
            }
            set {
                if ((this.Wh_Id_RefField.Equals(value) != true)) {
                    this.Wh_Id_RefField = value;
                    this.RaisePropertyChanged("Wh_Id_Ref");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Wh_Insur_Per1 {
            get {
                return this.Wh_Insur_Per1Field;
            }
            set {
                if ((this.Wh_Insur_Per1Field.Equals(value) != true)) {
                    this.Wh_Insur_Per1Field = value;
                    this.RaisePropertyChanged("Wh_Insur_Per1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Wh_Insur_Per2 {
            get {
                return this.Wh_Insur_Per2Field;
            }
            set {
                if ((this.Wh_Insur_Per2Field.Equals(value) != true)) {
                    this.Wh_Insur_Per2Field = value;
                    this.RaisePropertyChanged("Wh_Insur_Per2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Wh_Insur_Per3 {
            get {
                return this.Wh_Insur_Per3Field;
            }
            set {
                if ((this.Wh_Insur_Per3Field.Equals(value) != true)) {
                    this.Wh_Insur_Per3Field = value;
                    this.RaisePropertyChanged("Wh_Insur_Per3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Wh_Minimum_Fees {
            get {
                return this.Wh_Minimum_FeesField;
            }
            set {
                if ((this.Wh_Minimum_FeesField.Equals(value) != true)) {
                    this.Wh_Minimum_FeesField = value;
                    this.RaisePropertyChanged("Wh_Minimum_Fees");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Wh_Minimum_Insur {
            get {
                return this.Wh_Minimum_InsurField;
            }
            set {
                if ((this.Wh_Minimum_InsurField.Equals(value) != true)) {
                    this.Wh_Minimum_InsurField = value;
                    this.RaisePropertyChanged("Wh_Minimum_Insur");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Wh_Note {
            get {
                return this.Wh_NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.Wh_NoteField, value) != true)) {
                    this.Wh_NoteField = value;
                    this.RaisePropertyChanged("Wh_Note");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Wh_Num {
            get {
                return this.Wh_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Wh_NumField, value) != true)) {
                    this.Wh_NumField = value;
                    this.RaisePropertyChanged("Wh_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Wh_Output_Date {
            get {
                return this.Wh_Output_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Wh_Output_DateField, value) != true)) {
                    this.Wh_Output_DateField = value;
                    this.RaisePropertyChanged("Wh_Output_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Wh_Price {
            get {
                return this.Wh_PriceField;
            }
            set {
                if ((this.Wh_PriceField.Equals(value) != true)) {
                    this.Wh_PriceField = value;
                    this.RaisePropertyChanged("Wh_Price");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Wh_Stored_Days {
            get {
                return this.Wh_Stored_DaysField;
            }
            set {
                if ((this.Wh_Stored_DaysField.Equals(value) != true)) {
                    this.Wh_Stored_DaysField = value;
                    this.RaisePropertyChanged("Wh_Stored_Days");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Wh_Ton_Flag {
            get {
                return this.Wh_Ton_FlagField;
            }
            set {
                if ((this.Wh_Ton_FlagField.Equals(value) != true)) {
                    this.Wh_Ton_FlagField = value;
                    this.RaisePropertyChanged("Wh_Ton_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Wh_Total_Insur {
            get {
                return this.Wh_Total_InsurField;
            }
            set {
                if ((this.Wh_Total_InsurField.Equals(value) != true)) {
                    this.Wh_Total_InsurField = value;
                    this.RaisePropertyChanged("Wh_Total_Insur");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Wh_Total_Packages {
            get {
                return this.Wh_Total_PackagesField;
            }
            set {
                if ((this.Wh_Total_PackagesField.Equals(value) != true)) {
                    this.Wh_Total_PackagesField = value;
                    this.RaisePropertyChanged("Wh_Total_Packages");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Wh_Value_Of_Goods {
            get {
                return this.Wh_Value_Of_GoodsField;
            }
            set {
                if ((this.Wh_Value_Of_GoodsField.Equals(value) != true)) {
                    this.Wh_Value_Of_GoodsField = value;
                    this.RaisePropertyChanged("Wh_Value_Of_Goods");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Wh_Waiver_Num {
            get {
                return this.Wh_Waiver_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Wh_Waiver_NumField, value) != true)) {
                    this.Wh_Waiver_NumField = value;
                    this.RaisePropertyChanged("Wh_Waiver_Num");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="WhWarehousesD_Stord_Itm_Unt", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Database")]
    public class WhWarehousesD_Stord_Itm_Unt : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Itm_IdField;
        
        private string Itm_Name_AField;
        
        private string Itm_NumField;
        
        private System.Nullable<decimal> Stord_IdField;
        
        private string Stord_Name_AField;
        
        private string Stord_Name_EField;
        
        private System.Nullable<decimal> Unit_Id1Field;
        
        private System.Nullable<decimal> Unit_Id2Field;
        
        private string Unit_Name1Field;
        
        private string Unit_Name2Field;
        
        private System.Nullable<decimal> Wh_IdField;
        
        private System.Nullable<double> Whd_Aprx_Real_WeightField;
        
        private System.Nullable<double> Whd_Aprx_WeightField;
        
        private string Whd_DescriptionField;
        
        private string Whd_Expiration_DateField;
        
        private System.Nullable<double> Whd_FeesField;
        
        private System.Nullable<double> Whd_HightField;
        
        private System.Nullable<decimal> Whd_IdField;
        
        private System.Nullable<decimal> Whd_Id_RefField;
        
        private System.Nullable<double> Whd_LengthField;
        
        private System.Nullable<int> Whd_Package1Field;
        
        private System.Nullable<int> Whd_Quantity1Field;
        
        private System.Nullable<int> Whd_Quantity2Field;
        
        private System.Nullable<double> Whd_Real_WeightField;
        
        private System.Nullable<double> Whd_Size_M3Field;
        
        private System.Nullable<double> Whd_Volume_WeightField;
        
        private System.Nullable<double> Whd_WeightField;
        
        private System.Nullable<double> Whd_WidthField;
        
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
        public System.Nullable<decimal> Stord_Id {
            get {
                return this.Stord_IdField;
            }
            set {
                if ((this.Stord_IdField.Equals(value) != true)) {
                    this.Stord_IdField = value;
                    this.RaisePropertyChanged("Stord_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Stord_Name_A {
            get {
                return this.Stord_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Stord_Name_AField, value) != true)) {
                    this.Stord_Name_AField = value;
                    this.RaisePropertyChanged("Stord_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Stord_Name_E {
            get {
                return this.Stord_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Stord_Name_EField, value) != true)) {
                    this.Stord_Name_EField = value;
                    this.RaisePropertyChanged("Stord_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Unit_Id1 {
            get {
                return this.Unit_Id1Field;
            }
            set {
                if ((this.Unit_Id1Field.Equals(value) != true)) {
                    this.Unit_Id1Field = value;
                    this.RaisePropertyChanged("Unit_Id1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Unit_Id2 {
            get {
                return this.Unit_Id2Field;
            }
            set {
                if ((this.Unit_Id2Field.Equals(value) != true)) {
                    this.Unit_Id2Field = value;
                    this.RaisePropertyChanged("Unit_Id2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Unit_Name1 {
            get {
                return this.Unit_Name1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Unit_Name1Field, value) != true)) {
                    this.Unit_Name1Field = value;
                    this.RaisePropertyChanged("Unit_Name1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Unit_Name2 {
            get {
                return this.Unit_Name2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Unit_Name2Field, value) != true)) {
                    this.Unit_Name2Field = value;
                    this.RaisePropertyChanged("Unit_Name2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Wh_Id {
            get {
                return this.Wh_IdField;
            }
            set {
                if ((this.Wh_IdField.Equals(value) != true)) {
                    this.Wh_IdField = value;
                    this.RaisePropertyChanged("Wh_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Whd_Aprx_Real_Weight {
            get {
                return this.Whd_Aprx_Real_WeightField;
            }
            set {
                if ((this.Whd_Aprx_Real_WeightField.Equals(value) != true)) {
                    this.Whd_Aprx_Real_WeightField = value;
                    this.RaisePropertyChanged("Whd_Aprx_Real_Weight");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Whd_Aprx_Weight {
            get {
                return this.Whd_Aprx_WeightField;
            }
            set {
                if ((this.Whd_Aprx_WeightField.Equals(value) != true)) {
                    this.Whd_Aprx_WeightField = value;
                    this.RaisePropertyChanged("Whd_Aprx_Weight");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Whd_Description {
            get {
                return this.Whd_DescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.Whd_DescriptionField, value) != true)) {
                    this.Whd_DescriptionField = value;
                    this.RaisePropertyChanged("Whd_Description");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Whd_Expiration_Date {
            get {
                return this.Whd_Expiration_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Whd_Expiration_DateField, value) != true)) {
                    this.Whd_Expiration_DateField = value;
                    this.RaisePropertyChanged("Whd_Expiration_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Whd_Fees {
            get {
                return this.Whd_FeesField;
            }
            set {
                if ((this.Whd_FeesField.Equals(value) != true)) {
                    this.Whd_FeesField = value;
                    this.RaisePropertyChanged("Whd_Fees");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Whd_Hight {
            get {
                return this.Whd_HightField;
            }
            set {
                if ((this.Whd_HightField.Equals(value) != true)) {
                    this.Whd_HightField = value;
                    this.RaisePropertyChanged("Whd_Hight");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Whd_Id {
            get {
                return this.Whd_IdField;
            }
            set {
                if ((this.Whd_IdField.Equals(value) != true)) {
                    this.Whd_IdField = value;
                    this.RaisePropertyChanged("Whd_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Whd_Id_Ref {
            get {
                return this.Whd_Id_RefField;
            }
            set {
                if ((this.Whd_Id_RefField.Equals(value) != true)) {
                    this.Whd_Id_RefField = value;
                    this.RaisePropertyChanged("Whd_Id_Ref");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Whd_Length {
            get {
                return this.Whd_LengthField;
            }
            set {
                if ((this.Whd_LengthField.Equals(value) != true)) {
                    this.Whd_LengthField = value;
                    this.RaisePropertyChanged("Whd_Length");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Whd_Package1 {
            get {
                return this.Whd_Package1Field;
            }
            set {
                if ((this.Whd_Package1Field.Equals(value) != true)) {
                    this.Whd_Package1Field = value;
                    this.RaisePropertyChanged("Whd_Package1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Whd_Quantity1 {
            get {
                return this.Whd_Quantity1Field;
            }
            set {
                if ((this.Whd_Quantity1Field.Equals(value) != true)) {
                    this.Whd_Quantity1Field = value;
                    this.RaisePropertyChanged("Whd_Quantity1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Whd_Quantity2 {
            get {
                return this.Whd_Quantity2Field;
            }
            set {
                if ((this.Whd_Quantity2Field.Equals(value) != true)) {
                    this.Whd_Quantity2Field = value;
                    this.RaisePropertyChanged("Whd_Quantity2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Whd_Real_Weight {
            get {
                return this.Whd_Real_WeightField;
            }
            set {
                if ((this.Whd_Real_WeightField.Equals(value) != true)) {
                    this.Whd_Real_WeightField = value;
                    this.RaisePropertyChanged("Whd_Real_Weight");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Whd_Size_M3 {
            get {
                return this.Whd_Size_M3Field;
            }
            set {
                if ((this.Whd_Size_M3Field.Equals(value) != true)) {
                    this.Whd_Size_M3Field = value;
                    this.RaisePropertyChanged("Whd_Size_M3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Whd_Volume_Weight {
            get {
                return this.Whd_Volume_WeightField;
            }
            set {
                if ((this.Whd_Volume_WeightField.Equals(value) != true)) {
                    this.Whd_Volume_WeightField = value;
                    this.RaisePropertyChanged("Whd_Volume_Weight");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Whd_Weight {
            get {
                return this.Whd_WeightField;
            }
            set {
                if ((this.Whd_WeightField.Equals(value) != true)) {
                    this.Whd_WeightField = value;
                    this.RaisePropertyChanged("Whd_Weight");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Whd_Width {
            get {
                return this.Whd_WidthField;
            }
            set {
                if ((this.Whd_WidthField.Equals(value) != true)) {
                    this.Whd_WidthField = value;
                    this.RaisePropertyChanged("Whd_Width");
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

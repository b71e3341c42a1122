namespace RENVAREX.Silverlight.WhWarehousesService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeletedEntityInfo", Namespace="http://schemas.datacontract.org/2004/07/HIT")]
    public class DeletedEntityInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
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
namespace RENVAREX.Silverlight.WhWarehousesService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="WhWarehouses_Acc", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
    public class WhWarehouses_Acc : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private string Acc_Name_AField;
        
        private string Acc_NumField;
        
        private System.Nullable<decimal> Clr_IdField;
        
        private string Clr_Name_AField;
        
        private System.Nullable<decimal> Com_Id_ClclateField;
        
        private System.Nullable<decimal> Com_Id_Store_TypeField;
        
        private System.Nullable<decimal> Rsnt_IdField;
        
        private string Rsnt_Name_AField;
        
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
        
        private System.Nullable<double> Wh_Value_Of_Goods_MaxField;
        
        private string Wh_Waiver_NumField;
        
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
        public string Clr_Name_A {
            get {
                return this.Clr_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Clr_Name_AField, value) != true)) {
                    this.Clr_Name_AField = value;
                    this.RaisePropertyChanged("Clr_Name_A");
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
        public string Rsnt_Name_A {
            get {
                return this.Rsnt_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Rsnt_Name_AField, value) != true)) {
                    this.Rsnt_Name_AField = value;
                    this.RaisePropertyChanged("Rsnt_Name_A");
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
        public System.Nullable<double> Wh_Value_Of_Goods_Max {
            get {
                return this.Wh_Value_Of_Goods_MaxField;
            }
            set {
                if ((this.Wh_Value_Of_Goods_MaxField.Equals(value) != true)) {
                    this.Wh_Value_Of_Goods_MaxField = value;
                    this.RaisePropertyChanged("Wh_Value_Of_Goods_Max");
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
namespace RENVAREX.Silverlight.WhWarehousesService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="WhWhd_Quantity", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
    public class WhWhd_Quantity : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Wh_Deposit_NumField;
        
        private System.Nullable<decimal> Whd_IdField;
        
        private System.Nullable<int> Whd_Out_Q_QtyField;
        
        private System.Nullable<int> Whd_QuantityField;
        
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
        public System.Nullable<int> Whd_Out_Q_Qty {
            get {
                return this.Whd_Out_Q_QtyField;
            }
            set {
                if ((this.Whd_Out_Q_QtyField.Equals(value) != true)) {
                    this.Whd_Out_Q_QtyField = value;
                    this.RaisePropertyChanged("Whd_Out_Q_Qty");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Whd_Quantity {
            get {
                return this.Whd_QuantityField;
            }
            set {
                if ((this.Whd_QuantityField.Equals(value) != true)) {
                    this.Whd_QuantityField = value;
                    this.RaisePropertyChanged("Whd_Quantity");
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
namespace RENVAREX.Silverlight.WhWarehousesService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Factors_MaxWhNum", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
    public class Factors_MaxWhNum : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<double> Fac_FactorField;
        
        private System.Nullable<double> Fac_Insur_Per1Field;
        
        private System.Nullable<double> Fac_Minimum_FeesField;
        
        private System.Nullable<double> Fac_Minimum_InsurField;
        
        private string Wh_NumField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Fac_Factor {
            get {
                return this.Fac_FactorField;
            }
            set {
                if ((this.Fac_FactorField.Equals(value) != true)) {
                    this.Fac_FactorField = value;
                    this.RaisePropertyChanged("Fac_Factor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Fac_Insur_Per1 {
            get {
                return this.Fac_Insur_Per1Field;
            }
            set {
                if ((this.Fac_Insur_Per1Field.Equals(value) != true)) {
                    this.Fac_Insur_Per1Field = value;
                    this.RaisePropertyChanged("Fac_Insur_Per1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Fac_Minimum_Fees {
            get {
                return this.Fac_Minimum_FeesField;
            }
            set {
                if ((this.Fac_Minimum_FeesField.Equals(value) != true)) {
                    this.Fac_Minimum_FeesField = value;
                    this.RaisePropertyChanged("Fac_Minimum_Fees");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Fac_Minimum_Insur {
            get {
                return this.Fac_Minimum_InsurField;
            }
            set {
                if ((this.Fac_Minimum_InsurField.Equals(value) != true)) {
                    this.Fac_Minimum_InsurField = value;
                    this.RaisePropertyChanged("Fac_Minimum_Insur");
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

namespace RENVAREX.Silverlight.ShippingShippingService {
    using System.Runtime.Serialization;
    using System;
    

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Containers", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Shipping")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Container_H))]
    public class Containers : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Bl_Inf_IdField;
        
        private string Cnt_Agreement_NumField;
        
        private string Cnt_Carrier_SealField;
        
        private string Cnt_DescField;
        
        private string Cnt_EfField;
        
        private string Cnt_End_DateField;
        
        private string Cnt_GoodsField;
        
        private System.Nullable<decimal> Cnt_IdField;
        
        private string Cnt_MarkField;
        
        private string Cnt_Modified_DateField;
        
        private string Cnt_Num_Of_PackageField;
        
        private string Cnt_Part_TmpField;
        
        private string Cnt_PartyField;
        
        private string Cnt_Per_Paid_Or_ColField;
        
        private string Cnt_Pk_KindField;
        
        private System.Nullable<double> Cnt_QuantityField;
        
        private string Cnt_Receipt_NumField;
        
        private string Cnt_SealField;
        
        private System.Nullable<int> Cnt_SerialField;
        
        private string Cnt_Ship_SealField;
        
        private string Cnt_Size_CodeField;
        
        private string Cnt_TypeField;
        
        private string Cnt_Type_CodeField;
        
        private string Cnt_Type_Size_CodeField;
        
        private string Cnt_WeightField;
        
        private string Cnt_Wt_CargoField;
        
        private string Cnt_Wt_TareField;
        
        private string Cnt_YearField;
        
        private System.Nullable<decimal> Place_IdField;
        
        private string Size_NameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Bl_Inf_Id {
            get {
                return this.Bl_Inf_IdField;
            }
            set {
                if ((this.Bl_Inf_IdField.Equals(value) != true)) {
                    this.Bl_Inf_IdField = value;
                    this.RaisePropertyChanged("Bl_Inf_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cnt_Agreement_Num {
            get {
                return this.Cnt_Agreement_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Cnt_Agreement_NumField, value) != true)) {
                    this.Cnt_Agreement_NumField = value;
                    this.RaisePropertyChanged("Cnt_Agreement_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cnt_Carrier_Seal {
            get {
                return this.Cnt_Carrier_SealField;
            }
            set {
                if ((object.ReferenceEquals(this.Cnt_Carrier_SealField, value) != true)) {
                    this.Cnt_Carrier_SealField = value;
                    this.RaisePropertyChanged("Cnt_Carrier_Seal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cnt_Desc {
            get {
                return this.Cnt_DescField;
            }
            set {
                if ((object.ReferenceEquals(this.Cnt_DescField, value) != true)) {
                    this.Cnt_DescField = value;
                    this.RaisePropertyChanged("Cnt_Desc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cnt_Ef {
            get {
                return this.Cnt_EfField;
            }
            set {
                if ((object.ReferenceEquals(this.Cnt_EfField, value) != true)) {
                    this.Cnt_EfField = value;
                    this.RaisePropertyChanged("Cnt_Ef");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cnt_End_Date {
            get {
                return this.Cnt_End_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Cnt_End_DateField, value) != true)) {
                    this.Cnt_End_DateField = value;
                    this.RaisePropertyChanged("Cnt_End_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cnt_Goods {
            get {
                return this.Cnt_GoodsField;
            }
            set {
                if ((object.ReferenceEquals(this.Cnt_GoodsField, value) != true)) {
                    this.Cnt_GoodsField = value;
                    this.RaisePropertyChanged("Cnt_Goods");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cnt_Id {
            get {
                return this.Cnt_IdField;
            }
            set {
                if ((this.Cnt_IdField.Equals(value) != true)) {
                    this.Cnt_IdField = value;
                    this.RaisePropertyChanged("Cnt_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cnt_Mark {
            get {
                return this.Cnt_MarkField;
            }
            set {
                if ((object.ReferenceEquals(this.Cnt_MarkField, value) != true)) {
                    this.Cnt_MarkField = value;
                    this.RaisePropertyChanged("Cnt_Mark");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cnt_Modified_Date {
            get {
                return this.Cnt_Modified_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Cnt_Modified_DateField, value) != true)) {
                    this.Cnt_Modified_DateField = value;
                    this.RaisePropertyChanged("Cnt_Modified_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cnt_Num_Of_Package {
            get {
                return this.Cnt_Num_Of_PackageField;
            }
            set {
                if ((object.ReferenceEquals(this.Cnt_Num_Of_PackageField, value) != true)) {
                    this.Cnt_Num_Of_PackageField = value;
                    this.RaisePropertyChanged("Cnt_Num_Of_Package");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cnt_Part_Tmp {
            get {
                return this.Cnt_Part_TmpField;
            }
            set {
                if ((object.ReferenceEquals(this.Cnt_Part_TmpField, value) != true)) {
                    this.Cnt_Part_TmpField = value;
                    this.RaisePropertyChanged("Cnt_Part_Tmp");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cnt_Party {
            get {
                return this.Cnt_PartyField;
            }
            set {
                if ((object.ReferenceEquals(this.Cnt_PartyField, value) != true)) {
                    this.Cnt_PartyField = value;
                    this.RaisePropertyChanged("Cnt_Party");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cnt_Per_Paid_Or_Col {
            get {
                return this.Cnt_Per_Paid_Or_ColField;
            }
            set {
                if ((object.ReferenceEquals(this.Cnt_Per_Paid_Or_ColField, value) != true)) {
                    this.Cnt_Per_Paid_Or_ColField = value;
                    this.RaisePropertyChanged("Cnt_Per_Paid_Or_Col");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cnt_Pk_Kind {
            get {
                return this.Cnt_Pk_KindField;
            }
            set {
                if ((object.ReferenceEquals(this.Cnt_Pk_KindField, value) != true)) {
                    this.Cnt_Pk_KindField = value;
                    this.RaisePropertyChanged("Cnt_Pk_Kind");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Cnt_Quantity {
            get {
                return this.Cnt_QuantityField;
            }
            set {
                if ((this.Cnt_QuantityField.Equals(value) != true)) {
                    this.Cnt_QuantityField = value;
                    this.RaisePropertyChanged("Cnt_Quantity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cnt_Receipt_Num {
            get {
                return this.Cnt_Receipt_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Cnt_Receipt_NumField, value) != true)) {
                    this.Cnt_Receipt_NumField = value;
                    this.RaisePropertyChanged("Cnt_Receipt_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cnt_Seal {
            get {
                return this.Cnt_SealField;
            }
            set {
                if ((object.ReferenceEquals(this.Cnt_SealField, value) != true)) {
                    this.Cnt_SealField = value;
                    this.RaisePropertyChanged("Cnt_Seal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Cnt_Serial {
            get {
                return this.Cnt_SerialField;
            }
            set {
                if ((this.Cnt_SerialField.Equals(value) != true)) {
                    this.Cnt_SerialField = value;
                    this.RaisePropertyChanged("Cnt_Serial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cnt_Ship_Seal {
            get {
                return this.Cnt_Ship_SealField;
            }
            set {
                if ((object.ReferenceEquals(this.Cnt_Ship_SealField, value) != true)) {
                    this.Cnt_Ship_SealField = value;
                    this.RaisePropertyChanged("Cnt_Ship_Seal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cnt_Size_Code {
            get {
                return this.Cnt_Size_CodeField;
            }
            set {
                if ((object.ReferenceEquals(this.Cnt_Size_CodeField, value) != true)) {
                    this.Cnt_Size_CodeField = value;
                    this.RaisePropertyChanged("Cnt_Size_Code");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cnt_Type {
            get {
                return this.Cnt_TypeField;
            }
            set {
                if ((object.ReferenceEquals(this.Cnt_TypeField, value) != true)) {
                    this.Cnt_TypeField = value;
                    this.RaisePropertyChanged("Cnt_Type");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cnt_Type_Code {
            get {
                return this.Cnt_Type_CodeField;
            }
            set {
                if ((object.ReferenceEquals(this.Cnt_Type_CodeField, value) != true)) {
                    this.Cnt_Type_CodeField = value;
                    this.RaisePropertyChanged("Cnt_Type_Code");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cnt_Type_Size_Code {
            get {
                return this.Cnt_Type_Size_CodeField;
            }
            set {
                if ((object.ReferenceEquals(this.Cnt_Type_Size_CodeField, value) != true)) {
                    this.Cnt_Type_Size_CodeField = value;
                    this.RaisePropertyChanged("Cnt_Type_Size_Code");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cnt_Weight {
            get {
                return this.Cnt_WeightField;
            }
            set {
                if ((object.ReferenceEquals(this.Cnt_WeightField, value) != true)) {
                    this.Cnt_WeightField = value;
                    this.RaisePropertyChanged("Cnt_Weight");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cnt_Wt_Cargo {
            get {
                return this.Cnt_Wt_CargoField;
            }
            set {
                if ((object.ReferenceEquals(this.Cnt_Wt_CargoField, value) != true)) {
                    this.Cnt_Wt_CargoField = value;
                    this.RaisePropertyChanged("Cnt_Wt_Cargo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cnt_Wt_Tare {
            get {
                return this.Cnt_Wt_TareField;
            }
            set {
                if ((object.ReferenceEquals(this.Cnt_Wt_TareField, value) != true)) {
                    this.Cnt_Wt_TareField = value;
                    this.RaisePropertyChanged("Cnt_Wt_Tare");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cnt_Year {
            get {
                return this.Cnt_YearField;
            }
            set {
                if ((object.ReferenceEquals(this.Cnt_YearField, value) != true)) {
                    this.Cnt_YearField = value;
                    this.RaisePropertyChanged("Cnt_Year");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Place_Id {
            get {
                return this.Place_IdField;
            }
            set {
                if ((this.Place_IdField.Equals(value) != true)) {
                    this.Place_IdField = value;
                    this.RaisePropertyChanged("Place_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Size_Name {
            get {
                return this.Size_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Size_NameField, value) != true)) {
                    this.Size_NameField = value;
                    this.RaisePropertyChanged("Size_Name");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="BillInfo_H", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
    public class BillInfo_H : BillInfo {
        
        private System.Nullable<decimal> H_IdField;
        
        private string Mnfst_NumField;
        
        private string StatusField;
        
        private string User_DateField;
        
        private string User_NameField;
        
        private string User_TimeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> H_Id {
            get {
                return this.H_IdField;
            }
            set {
                if ((this.H_IdField.Equals(value) != true)) {
                    this.H_IdField = value;
                    this.RaisePropertyChanged("H_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mnfst_Num {
            get {
                return this.Mnfst_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Mnfst_NumField, value) != true)) {
                    this.Mnfst_NumField = value;
                    this.RaisePropertyChanged("Mnfst_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Status {
            get {
                return this.StatusField;
            }
            set {
                if ((object.ReferenceEquals(this.StatusField, value) != true)) {
                    this.StatusField = value;
                    this.RaisePropertyChanged("Status");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string User_Date {
            get {
                return this.User_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.User_DateField, value) != true)) {
                    this.User_DateField = value;
                    this.RaisePropertyChanged("User_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string User_Name {
            get {
                return this.User_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.User_NameField, value) != true)) {
                    this.User_NameField = value;
                    this.RaisePropertyChanged("User_Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string User_Time {
            get {
                return this.User_TimeField;
            }
            set {
                if ((object.ReferenceEquals(this.User_TimeField, value) != true)) {
                    this.User_TimeField = value;
                    this.RaisePropertyChanged("User_Time");
                }
            }
        }
    }
}

namespace RENVAREX.Silverlight.AccVouchersService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AccVouchers", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.ACC")]
    public class AccVouchers : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_Admin_Exp_IdField;
        
        private System.Nullable<decimal> Acc_Exp_IdField;
        
        private System.Nullable<decimal> Bl_IdField;
        
        private System.Nullable<decimal> Brnch_IdField;
        
        private System.Nullable<decimal> Car_Inv_IdField;
        
        private System.Nullable<decimal> Car_Ship_Car_IdField;
        
        private System.Nullable<decimal> Car_Ship_Card_IdField;
        
        private System.Nullable<decimal> Car_Ship_Cont_Expd_IdField;
        
        private System.Nullable<decimal> Cas_Exp_IdField;
        
        private System.Nullable<decimal> Case_IdField;
        
        private System.Nullable<decimal> Cls_Days_IdField;
        
        private System.Nullable<decimal> Cont_IdField;
        
        private string Creation_DateField;
        
        private string Creation_UserField;
        
        private string Creation_User_DateField;
        
        private System.Nullable<decimal> Edu_Inst_D_IdField;
        
        private System.Nullable<int> Enabled_FlagField;
        
        private System.Nullable<decimal> Gld_Inv_IdField;
        
        private System.Nullable<decimal> Inv_IdField;
        
        private System.Nullable<decimal> Inv_Id_ExpensesField;
        
        private string Last_Modified_DateField;
        
        private string Last_Modified_UserField;
        
        private System.Nullable<decimal> Lgs_Bl_IdField;
        
        private System.Nullable<decimal> Lgs_Exp_IdField;
        
        private System.Nullable<decimal> Pay_M_IdField;
        
        private System.Nullable<decimal> Sales_Man_IdField;
        
        private System.Nullable<decimal> Trns_Bon_Exp_IdField;
        
        private System.Nullable<decimal> Trns_Inv_IdField;
        
        private System.Nullable<int> Vchr_Actual_FlagField;
        
        private System.Nullable<int> Vchr_Cheque_FlagField;
        
        private string Vchr_DateField;
        
        private System.Nullable<int> Vchr_Disappear_FlagField;
        
        private string Vchr_From_DateField;
        
        private System.Nullable<decimal> Vchr_IdField;
        
        private string Vchr_NoteField;
        
        private string Vchr_Note2Field;
        
        private string Vchr_NumField;
        
        private System.Nullable<int> Vchr_Saved_FlagField;
        
        private System.Nullable<decimal> Vchr_Sub_NumField;
        
        private string Vchr_To_DateField;
        
        private System.Nullable<decimal> Vchr_Type_IdField;
        
        private System.Nullable<decimal> Year_IdField;

       
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Admin_Exp_Id {
            get {
                return this.Acc_Admin_Exp_IdField;
            }
            set {
                if ((this.Acc_Admin_Exp_IdField.Equals(value) != true)) {
                    this.Acc_Admin_Exp_IdField = value;
                    this.RaisePropertyChanged("Acc_Admin_Exp_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Exp_Id {
            get {
                return this.Acc_Exp_IdField;
            }
            set {
                if ((this.Acc_Exp_IdField.Equals(value) != true)) {
                    this.Acc_Exp_IdField = value;
                    this.RaisePropertyChanged("Acc_Exp_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Bl_Id {
            get {
                return this.Bl_IdField;
            }
            set {
                if ((this.Bl_IdField.Equals(value) != true)) {
                    this.Bl_IdField = value;
                    this.RaisePropertyChanged("Bl_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Brnch_Id {
            get {
                return this.Brnch_IdField;
            }
            set {
                if ((this.Brnch_IdField.Equals(value) != true)) {
                    this.Brnch_IdField = value;
                    this.RaisePropertyChanged("Brnch_Id");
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
        public System.Nullable<decimal> Cas_Exp_Id {
            get {
                return this.Cas_Exp_IdField;
            }
            set {
                if ((this.Cas_Exp_IdField.Equals(value) != true)) {
                    this.Cas_Exp_IdField = value;
                    this.RaisePropertyChanged("Cas_Exp_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Case_Id {
            get {
                return this.Case_IdField;
            }
            set {
                if ((this.Case_IdField.Equals(value) != true)) {
                    this.Case_IdField = value;
                    this.RaisePropertyChanged("Case_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cls_Days_Id {
            get {
                return this.Cls_Days_IdField;
            }
            set {
                if ((this.Cls_Days_IdField.Equals(value) != true)) {
                    this.Cls_Days_IdField = value;
                    this.RaisePropertyChanged("Cls_Days_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cont_Id {
            get {
                return this.Cont_IdField;
            }
            set {
                if ((this.Cont_IdField.Equals(value) != true)) {
                    this.Cont_IdField = value;
                    this.RaisePropertyChanged("Cont_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Creation_User {
            get {
                return this.Creation_UserField;
            }
            set {
                if ((object.ReferenceEquals(this.Creation_UserField, value) != true)) {
                    this.Creation_UserField = value;
                    this.RaisePropertyChanged("Creation_User");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Creation_User_Date {
            get {
                return this.Creation_User_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Creation_User_DateField, value) != true)) {
                    this.Creation_User_DateField = value;
                    this.RaisePropertyChanged("Creation_User_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Edu_Inst_D_Id {
            get {
                return this.Edu_Inst_D_IdField;
            }
            set {
                if ((this.Edu_Inst_D_IdField.Equals(value) != true)) {
                    this.Edu_Inst_D_IdField = value;
                    this.RaisePropertyChanged("Edu_Inst_D_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Enabled_Flag {
            get {
                return this.Enabled_FlagField;
            }
            set {
                if ((this.Enabled_FlagField.Equals(value) != true)) {
                    this.Enabled_FlagField = value;
                    this.RaisePropertyChanged("Enabled_Flag");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Gld_Inv_Id {
            get {
                return this.Gld_Inv_IdField;
            }
            set {
                if ((this.Gld_Inv_IdField.Equals(value) != true)) {
                    this.Gld_Inv_IdField = value;
                    this.RaisePropertyChanged("Gld_Inv_Id");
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
        public System.Nullable<decimal> Inv_Id_Expenses {
            get {
                return this.Inv_Id_ExpensesField;
            }
            set {
                if ((this.Inv_Id_ExpensesField.Equals(value) != true)) {
                    this.Inv_Id_ExpensesField = value;
                    this.RaisePropertyChanged("Inv_Id_Expenses");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Last_Modified_Date {
            get {
                return this.Last_Modified_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Last_Modified_DateField, value) != true)) {
                    this.Last_Modified_DateField = value;
                    this.RaisePropertyChanged("Last_Modified_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Last_Modified_User {
            get {
                return this.Last_Modified_UserField;
            }
            set {
                if ((object.ReferenceEquals(this.Last_Modified_UserField, value) != true)) {
                    this.Last_Modified_UserField = value;
                    this.RaisePropertyChanged("Last_Modified_User");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lgs_Bl_Id {
            get {
                return this.Lgs_Bl_IdField;
            }
            set {
                if ((this.Lgs_Bl_IdField.Equals(value) != true)) {
                    this.Lgs_Bl_IdField = value;
                    this.RaisePropertyChanged("Lgs_Bl_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lgs_Exp_Id {
            get {
                return this.Lgs_Exp_IdField;
            }
            set {
                if ((this.Lgs_Exp_IdField.Equals(value) != true)) {
                    this.Lgs_Exp_IdField = value;
                    this.RaisePropertyChanged("Lgs_Exp_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Pay_M_Id {
            get {
                return this.Pay_M_IdField;
            }
            set {
                if ((this.Pay_M_IdField.Equals(value) != true)) {
                    this.Pay_M_IdField = value;
                    this.RaisePropertyChanged("Pay_M_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Trns_Bon_Exp_Id {
            get {
                return this.Trns_Bon_Exp_IdField;
            }
            set {
                if ((this.Trns_Bon_Exp_IdField.Equals(value) != true)) {
                    this.Trns_Bon_Exp_IdField = value;
                    this.RaisePropertyChanged("Trns_Bon_Exp_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Trns_Inv_Id {
            get {
                return this.Trns_Inv_IdField;
            }
            set {
                if ((this.Trns_Inv_IdField.Equals(value) != true)) {
                    this.Trns_Inv_IdField = value;
                    this.RaisePropertyChanged("Trns_Inv_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Vchr_Actual_Flag {
            get {
                return this.Vchr_Actual_FlagField;
            }
            set {
                if ((this.Vchr_Actual_FlagField.Equals(value) != true)) {
                    this.Vchr_Actual_FlagField = value;
                    this.RaisePropertyChanged("Vchr_Actual_Flag");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Vchr_Cheque_Flag {
            get {
                return this.Vchr_Cheque_FlagField;
            }
            set {
                if ((this.Vchr_Cheque_FlagField.Equals(value) != true)) {
                    this.Vchr_Cheque_FlagField = value;
                    this.RaisePropertyChanged("Vchr_Cheque_Flag");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Vchr_Date {
            get {
                return this.Vchr_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Vchr_DateField, value) != true)) {
                    this.Vchr_DateField = value;
                    this.RaisePropertyChanged("Vchr_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Vchr_Disappear_Flag {
            get {
                return this.Vchr_Disappear_FlagField;
            }
            set {
                if ((this.Vchr_Disappear_FlagField.Equals(value) != true)) {
                    this.Vchr_Disappear_FlagField = value;
                    this.RaisePropertyChanged("Vchr_Disappear_Flag");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Vchr_From_Date {
            get {
                return this.Vchr_From_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Vchr_From_DateField, value) != true)) {
                    this.Vchr_From_DateField = value;
                    this.RaisePropertyChanged("Vchr_From_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Vchr_Id {
            get {
                return this.Vchr_IdField;
            }
            set {
                if ((this.Vchr_IdField.Equals(value) != true)) {
                    this.Vchr_IdField = value;
                    this.RaisePropertyChanged("Vchr_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Vchr_Note {
            get {
                return this.Vchr_NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.Vchr_NoteField, value) != true)) {
                    this.Vchr_NoteField = value;
                    this.RaisePropertyChanged("Vchr_Note");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Vchr_Note2 {
            get {
                return this.Vchr_Note2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Vchr_Note2Field, value) != true)) {
                    this.Vchr_Note2Field = value;
                    this.RaisePropertyChanged("Vchr_Note2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Vchr_Num {
            get {
                return this.Vchr_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Vchr_NumField, value) != true)) {
                    this.Vchr_NumField = value;
                    this.RaisePropertyChanged("Vchr_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Vchr_Saved_Flag {
            get {
                return this.Vchr_Saved_FlagField;
            }
            set {
                if ((this.Vchr_Saved_FlagField.Equals(value) != true)) {
                    this.Vchr_Saved_FlagField = value;
                    this.RaisePropertyChanged("Vchr_Saved_Flag");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Vchr_Sub_Num {
            get {
                return this.Vchr_Sub_NumField;
            }
            set {
                if ((this.Vchr_Sub_NumField.Equals(value) != true)) {
                    this.Vchr_Sub_NumField = value;
                    this.RaisePropertyChanged("Vchr_Sub_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Vchr_To_Date {
            get {
                return this.Vchr_To_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Vchr_To_DateField, value) != true)) {
                    this.Vchr_To_DateField = value;
                    this.RaisePropertyChanged("Vchr_To_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
}

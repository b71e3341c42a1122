namespace RENVAREX.Silverlight.HrEmployeesService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InvInvoices", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.INV")]
    public class InvInvoices : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_Guide_Id_Cash_AccField;
        
        private System.Nullable<decimal> Acc_Guide_Id_InvField;
        
        private System.Nullable<decimal> Acc_IdField;
        
        private System.Nullable<decimal> Acc_Id2_Delivery_AmountField;
        
        private System.Nullable<decimal> Acc_Id2_Master_AmountField;
        
        private System.Nullable<decimal> Acc_Id2_Other_Amount1Field;
        
        private System.Nullable<decimal> Acc_Id2_Other_Amount2Field;
        
        private System.Nullable<decimal> Acc_Id2_Other_Amount3Field;
        
        private System.Nullable<decimal> Acc_Id2_Visa_AmountField;
        
        private System.Nullable<decimal> Acc_Id_Delivery_AmountField;
        
        private System.Nullable<decimal> Acc_Id_HousekeeperField;
        
        private System.Nullable<decimal> Acc_Id_Master_AmountField;
        
        private System.Nullable<decimal> Acc_Id_Other_Amount1Field;
        
        private System.Nullable<decimal> Acc_Id_Other_Amount2Field;
        
        private System.Nullable<decimal> Acc_Id_Other_Amount3Field;
        
        private System.Nullable<decimal> Acc_Id_SupplierField;
        
        private System.Nullable<decimal> Acc_Id_Visa_AmountField;
        
        private string Acc_Name_AField;
        
        private string Acc_Name_A_DescField;
        
        private string Acc_Name_EField;
        
        private System.Nullable<decimal> Brnch_IdField;
        
        private System.Nullable<decimal> Clct_Prc_IdField;
        
        private System.Nullable<decimal> Cln_IdField;
        
        private System.Nullable<decimal> Com_Id_Inv_Price_OptionField;
        
        private System.Nullable<decimal> Com_Order_StatusField;
        
        private System.Nullable<decimal> Cost_Center_IdField;
        
        private string Creation_DateField;
        
        private string Creation_Sub_UserField;
        
        private string Creation_Sub_User_DateField;
        
        private string Creation_UserField;
        
        private string Creation_User_DateField;
        
        private System.Nullable<decimal> Csh_Box_IdField;
        
        private string Csh_Box_KeyField;
        
        private System.Nullable<decimal> Cur_IdField;
        
        private System.Nullable<decimal> Cur_Id2Field;
        
        private System.Nullable<decimal> Emp_IdField;
        
        private System.Nullable<int> Enabled_FlagField;
        
        private string Inv_Close_Sub_UserField;
        
        private string Inv_Close_Sub_User_DateField;
        
        private System.Nullable<double> Inv_Cmsn_AmountField;
        
        private System.Nullable<double> Inv_Cmsn_PrcntField;
        
        private string Inv_Date_FromField;
        
        private string Inv_Date_ToField;
        
        private System.Nullable<double> Inv_Delivery_AmountField;
        
        private System.Nullable<double> Inv_Delivery_PercentField;
        
        private string Inv_Dlvr_DateField;
        
        private string Inv_Dlvr_TimeField;
        
        private System.Nullable<double> Inv_DownpaymentField;
        
        private System.Nullable<decimal> Inv_Driver_IdField;
        
        private System.Nullable<double> Inv_F_DownpaymentField;
        
        private System.Nullable<double> Inv_F_Housekeeper_IncomeField;
        
        private System.Nullable<double> Inv_F_TotalField;
        
        private System.Nullable<double> Inv_F_Total_After_DiscountField;
        
        private System.Nullable<double> Inv_F_Total_Befor_DiscountField;
        
        private System.Nullable<double> Inv_F_Total_CostField;
        
        private System.Nullable<double> Inv_F_Total_DiscountField;
        
        private System.Nullable<double> Inv_F_Total_TaxField;
        
        private string Inv_Footer_Note1Field;
        
        private string Inv_Footer_Note2Field;
        
        private string Inv_Get_From_Vchr_DateField;
        
        private string Inv_Get_To_Vchr_DateField;
        
        private System.Nullable<decimal> Inv_Get_Vchr_Type_IdField;
        
        private System.Nullable<double> Inv_Housekeeper_IncomeField;
        
        private System.Nullable<decimal> Inv_IdField;
        
        private System.Nullable<decimal> Inv_Id_Clct_DirField;
        
        private System.Nullable<decimal> Inv_Id_In_Out_EditField;
        
        private System.Nullable<decimal> Inv_Id_OnField;
        
        private string Inv_Img_NumField;
        
        private string Inv_Invd_XmlField;
        
        private System.Nullable<int> Inv_Invoiced_FlagField;
        
        private System.Nullable<int> Inv_Is_Export_Inv_FlagField;
        
        private System.Nullable<int> Inv_Is_Tax_Included_FlagField;
        
        private System.Nullable<int> Inv_Is_With_Foreign_Currency_FlagField;
        
        private System.Nullable<double> Inv_Master_AmountField;
        
        private System.Nullable<double> Inv_Master_PercentField;
        
        private string Inv_NoteField;
        
        private string Inv_Note2Field;
        
        private System.Nullable<int> Inv_Num_Of_CustomerField;
        
        private System.Nullable<int> Inv_Offer_FlagField;
        
        private System.Nullable<double> Inv_Other_Amount1Field;
        
        private System.Nullable<double> Inv_Other_Amount1_PercentField;
        
        private System.Nullable<double> Inv_Other_Amount2Field;
        
        private System.Nullable<double> Inv_Other_Amount2_PercentField;
        
        private System.Nullable<double> Inv_Other_Amount3Field;
        
        private System.Nullable<double> Inv_Other_Amount3_PercentField;
        
        private string Inv_Payback_DateField;
        
        private System.Nullable<double> Inv_Percent_DiscountField;
        
        private System.Nullable<int> Inv_Printed_CountField;
        
        private System.Nullable<double> Inv_Purchas_ExpField;
        
        private string Inv_Purchases_Order_NumField;
        
        private System.Nullable<double> Inv_Received_AmountField;
        
        private System.Nullable<double> Inv_Remaining_AmountField;
        
        private System.Nullable<int> Inv_Rst_FlagField;
        
        private System.Nullable<int> Inv_Saved_FlagField;
        
        private string Inv_Spcl_Note1Field;
        
        private string Inv_Spcl_Note2Field;
        
        private string Inv_Spcl_Note3Field;
        
        private string Inv_Spcl_Note4Field;
        
        private string Inv_Spcl_Note5Field;
        
        private System.Nullable<int> Inv_To_Android_FlagField;
        
        private System.Nullable<double> Inv_TotalField;
        
        private System.Nullable<double> Inv_Total_After_DiscountField;
        
        private System.Nullable<double> Inv_Total_Befor_DiscountField;
        
        private System.Nullable<double> Inv_Total_CostField;
        
        private System.Nullable<double> Inv_Total_DiscountField;
        
        private System.Nullable<int> Inv_Total_FlagField;
        
        private System.Nullable<double> Inv_Total_TaxField;
        
        private System.Nullable<int> Inv_Transferred_FlagField;
        
        private string Inv_Vchr_DateField;
        
        private string Inv_Vchr_NumField;
        
        private System.Nullable<decimal> Inv_Vchr_Sub_NumField;
        
        private System.Nullable<double> Inv_Visa_AmountField;
        
        private System.Nullable<double> Inv_Visa_PercentField;
        
        private string Last_Modified_DateField;
        
        private string Last_Modified_Sub_UserField;
        
        private string Last_Modified_Sub_User_DateField;
        
        private string Last_Modified_UserField;
        
        private System.Nullable<decimal> P_IdField;
        
        private System.Nullable<double> Rate_AmountField;
        
        private System.Nullable<double> Rate_Amount2Field;
        
        private System.Nullable<decimal> Rst_Tbl_IdField;
        
        private System.Nullable<decimal> Sales_Man_Csh_Box_IdField;
        
        private string Sales_Man_Csh_Box_KeyField;
        
        private System.Nullable<decimal> Sales_Man_IdField;
        
        private System.Nullable<decimal> Stor_IdField;
        
        private System.Nullable<decimal> Stor_Id2Field;
        
        private System.Nullable<decimal> Tax_IdField;
        
        private System.Nullable<decimal> Vchr_Type_IdField;
        
        private System.Nullable<decimal> Year_IdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Guide_Id_Cash_Acc {
            get {
                return this.Acc_Guide_Id_Cash_AccField;
            }
            set {
                if ((this.Acc_Guide_Id_Cash_AccField.Equals(value) != true)) {
                    this.Acc_Guide_Id_Cash_AccField = value;
                    this.RaisePropertyChanged("Acc_Guide_Id_Cash_Acc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Guide_Id_Inv {
            get {
                return this.Acc_Guide_Id_InvField;
            }
            set {
                if ((this.Acc_Guide_Id_InvField.Equals(value) != true)) {
                    this.Acc_Guide_Id_InvField = value;
                    this.RaisePropertyChanged("Acc_Guide_Id_Inv");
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
        public System.Nullable<decimal> Acc_Id2_Delivery_Amount {
            get {
                return this.Acc_Id2_Delivery_AmountField;
            }
            set {
                if ((this.Acc_Id2_Delivery_AmountField.Equals(value) != true)) {
                    this.Acc_Id2_Delivery_AmountField = value;
                    this.RaisePropertyChanged("Acc_Id2_Delivery_Amount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Id2_Master_Amount {
            get {
                return this.Acc_Id2_Master_AmountField;
            }
            set {
                if ((this.Acc_Id2_Master_AmountField.Equals(value) != true)) {
                    this.Acc_Id2_Master_AmountField = value;
                    this.RaisePropertyChanged("Acc_Id2_Master_Amount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Id2_Other_Amount1 {
            get {
                return this.Acc_Id2_Other_Amount1Field;
            }
            set {
                if ((this.Acc_Id2_Other_Amount1Field.Equals(value) != true)) {
                    this.Acc_Id2_Other_Amount1Field = value;
                    this.RaisePropertyChanged("Acc_Id2_Other_Amount1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Id2_Other_Amount2 {
            get {
                return this.Acc_Id2_Other_Amount2Field;
            }
            set {
                if ((this.Acc_Id2_Other_Amount2Field.Equals(value) != true)) {
                    this.Acc_Id2_Other_Amount2Field = value;
                    this.RaisePropertyChanged("Acc_Id2_Other_Amount2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Id2_Other_Amount3 {
            get {
                return this.Acc_Id2_Other_Amount3Field;
            }
            set {
                if ((this.Acc_Id2_Other_Amount3Field.Equals(value) != true)) {
                    this.Acc_Id2_Other_Amount3Field = value;
                    this.RaisePropertyChanged("Acc_Id2_Other_Amount3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Id2_Visa_Amount {
            get {
                return this.Acc_Id2_Visa_AmountField;
            }
            set {
                if ((this.Acc_Id2_Visa_AmountField.Equals(value) != true)) {
                    this.Acc_Id2_Visa_AmountField = value;
                    this.RaisePropertyChanged("Acc_Id2_Visa_Amount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Id_Housekeeper {
            get {
                return this.Acc_Id_HousekeeperField;
            }
            set {
                if ((this.Acc_Id_HousekeeperField.Equals(value) != true)) {
                    this.Acc_Id_HousekeeperField = value;
                    this.RaisePropertyChanged("Acc_Id_Housekeeper");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Id_Supplier {
            get {
                return this.Acc_Id_SupplierField;
            }
            set {
                if ((this.Acc_Id_SupplierField.Equals(value) != true)) {
                    this.Acc_Id_SupplierField = value;
                    this.RaisePropertyChanged("Acc_Id_Supplier");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        public string Acc_Name_A_Desc {
            get {
                return this.Acc_Name_A_DescField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_A_DescField, value) != true)) {
                    this.Acc_Name_A_DescField = value;
                    this.RaisePropertyChanged("Acc_Name_A_Desc");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cln_Id {
            get {
                return this.Cln_IdField;
            }
            set {
                if ((this.Cln_IdField.Equals(value) != true)) {
                    this.Cln_IdField = value;
                    this.RaisePropertyChanged("Cln_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_Inv_Price_Option {
            get {
                return this.Com_Id_Inv_Price_OptionField;
            }
            set {
                if ((this.Com_Id_Inv_Price_OptionField.Equals(value) != true)) {
                    this.Com_Id_Inv_Price_OptionField = value;
                    this.RaisePropertyChanged("Com_Id_Inv_Price_Option");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Order_Status {
            get {
                return this.Com_Order_StatusField;
            }
            set {
                if ((this.Com_Order_StatusField.Equals(value) != true)) {
                    this.Com_Order_StatusField = value;
                    this.RaisePropertyChanged("Com_Order_Status");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cost_Center_Id {
            get {
                return this.Cost_Center_IdField;
            }
            set {
                if ((this.Cost_Center_IdField.Equals(value) != true)) {
                    this.Cost_Center_IdField = value;
                    this.RaisePropertyChanged("Cost_Center_Id");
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
        public string Creation_Sub_User {
            get {
                return this.Creation_Sub_UserField;
            }
            set {
                if ((object.ReferenceEquals(this.Creation_Sub_UserField, value) != true)) {
                    this.Creation_Sub_UserField = value;
                    this.RaisePropertyChanged("Creation_Sub_User");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Creation_Sub_User_Date {
            get {
                return this.Creation_Sub_User_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Creation_Sub_User_DateField, value) != true)) {
                    this.Creation_Sub_User_DateField = value;
                    this.RaisePropertyChanged("Creation_Sub_User_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Csh_Box_Id {
            get {
                return this.Csh_Box_IdField;
            }
            set {
                if ((this.Csh_Box_IdField.Equals(value) != true)) {
                    this.Csh_Box_IdField = value;
                    this.RaisePropertyChanged("Csh_Box_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Csh_Box_Key {
            get {
                return this.Csh_Box_KeyField;
            }
            set {
                if ((object.ReferenceEquals(this.Csh_Box_KeyField, value) != true)) {
                    this.Csh_Box_KeyField = value;
                    this.RaisePropertyChanged("Csh_Box_Key");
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
        public System.Nullable<decimal> Cur_Id2 {
            get {
                return this.Cur_Id2Field;
            }
            set {
                if ((this.Cur_Id2Field.Equals(value) != true)) {
                    this.Cur_Id2Field = value;
                    this.RaisePropertyChanged("Cur_Id2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Emp_Id {
            get {
                return this.Emp_IdField;
            }
            set {
                if ((this.Emp_IdField.Equals(value) != true)) {
                    this.Emp_IdField = value;
                    this.RaisePropertyChanged("Emp_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Inv_Close_Sub_User {
            get {
                return this.Inv_Close_Sub_UserField;
            }
            set {
                if ((object.ReferenceEquals(this.Inv_Close_Sub_UserField, value) != true)) {
                    this.Inv_Close_Sub_UserField = value;
                    this.RaisePropertyChanged("Inv_Close_Sub_User");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Inv_Close_Sub_User_Date {
            get {
                return this.Inv_Close_Sub_User_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Inv_Close_Sub_User_DateField, value) != true)) {
                    this.Inv_Close_Sub_User_DateField = value;
                    this.RaisePropertyChanged("Inv_Close_Sub_User_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inv_Cmsn_Amount {
            get {
                return this.Inv_Cmsn_AmountField;
            }
            set {
                if ((this.Inv_Cmsn_AmountField.Equals(value) != true)) {
                    this.Inv_Cmsn_AmountField = value;
                    this.RaisePropertyChanged("Inv_Cmsn_Amount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inv_Cmsn_Prcnt {
            get {
                return this.Inv_Cmsn_PrcntField;
            }
            set {
                if ((this.Inv_Cmsn_PrcntField.Equals(value) != true)) {
                    this.Inv_Cmsn_PrcntField = value;
                    this.RaisePropertyChanged("Inv_Cmsn_Prcnt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Inv_Date_From {
            get {
                return this.Inv_Date_FromField;
            }
            set {
                if ((object.ReferenceEquals(this.Inv_Date_FromField, value) != true)) {
                    this.Inv_Date_FromField = value;
                    this.RaisePropertyChanged("Inv_Date_From");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Inv_Date_To {
            get {
                return this.Inv_Date_ToField;
            }
            set {
                if ((object.ReferenceEquals(this.Inv_Date_ToField, value) != true)) {
                    this.Inv_Date_ToField = value;
                    this.RaisePropertyChanged("Inv_Date_To");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Inv_Dlvr_Date {
            get {
                return this.Inv_Dlvr_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Inv_Dlvr_DateField, value) != true)) {
                    this.Inv_Dlvr_DateField = value;
                    this.RaisePropertyChanged("Inv_Dlvr_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Inv_Dlvr_Time {
            get {
                return this.Inv_Dlvr_TimeField;
            }
            set {
                if ((object.ReferenceEquals(this.Inv_Dlvr_TimeField, value) != true)) {
                    this.Inv_Dlvr_TimeField = value;
                    this.RaisePropertyChanged("Inv_Dlvr_Time");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inv_Downpayment {
            get {
                return this.Inv_DownpaymentField;
            }
            set {
                if ((this.Inv_DownpaymentField.Equals(value) != true)) {
                    this.Inv_DownpaymentField = value;
                    this.RaisePropertyChanged("Inv_Downpayment");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Inv_Driver_Id {
            get {
                return this.Inv_Driver_IdField;
            }
            set {
                if ((this.Inv_Driver_IdField.Equals(value) != true)) {
                    this.Inv_Driver_IdField = value;
                    this.RaisePropertyChanged("Inv_Driver_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inv_F_Downpayment {
            get {
                return this.Inv_F_DownpaymentField;
            }
            set {
                if ((this.Inv_F_DownpaymentField.Equals(value) != true)) {
                    this.Inv_F_DownpaymentField = value;
                    this.RaisePropertyChanged("Inv_F_Downpayment");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inv_F_Housekeeper_Income {
            get {
                return this.Inv_F_Housekeeper_IncomeField;
            }
            set {
                if ((this.Inv_F_Housekeeper_IncomeField.Equals(value) != true)) {
                    this.Inv_F_Housekeeper_IncomeField = value;
                    this.RaisePropertyChanged("Inv_F_Housekeeper_Income");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inv_F_Total {
            get {
                return this.Inv_F_TotalField;
            }
            set {
                if ((this.Inv_F_TotalField.Equals(value) != true)) {
                    this.Inv_F_TotalField = value;
                    this.RaisePropertyChanged("Inv_F_Total");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inv_F_Total_After_Discount {
            get {
                return this.Inv_F_Total_After_DiscountField;
            }
            set {
                if ((this.Inv_F_Total_After_DiscountField.Equals(value) != true)) {
                    this.Inv_F_Total_After_DiscountField = value;
                    this.RaisePropertyChanged("Inv_F_Total_After_Discount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inv_F_Total_Befor_Discount {
            get {
                return this.Inv_F_Total_Befor_DiscountField;
            }
            set {
                if ((this.Inv_F_Total_Befor_DiscountField.Equals(value) != true)) {
                    this.Inv_F_Total_Befor_DiscountField = value;
                    this.RaisePropertyChanged("Inv_F_Total_Befor_Discount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inv_F_Total_Cost {
            get {
                return this.Inv_F_Total_CostField;
            }
            set {
                if ((this.Inv_F_Total_CostField.Equals(value) != true)) {
                    this.Inv_F_Total_CostField = value;
                    this.RaisePropertyChanged("Inv_F_Total_Cost");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inv_F_Total_Discount {
            get {
                return this.Inv_F_Total_DiscountField;
            }
            set {
                if ((this.Inv_F_Total_DiscountField.Equals(value) != true)) {
                    this.Inv_F_Total_DiscountField = value;
                    this.RaisePropertyChanged("Inv_F_Total_Discount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inv_F_Total_Tax {
            get {
                return this.Inv_F_Total_TaxField;
            }
            set {
                if ((this.Inv_F_Total_TaxField.Equals(value) != true)) {
                    this.Inv_F_Total_TaxField = value;
                    this.RaisePropertyChanged("Inv_F_Total_Tax");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Inv_Footer_Note1 {
            get {
                return this.Inv_Footer_Note1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Inv_Footer_Note1Field, value) != true)) {
                    this.Inv_Footer_Note1Field = value;
                    this.RaisePropertyChanged("Inv_Footer_Note1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Inv_Footer_Note2 {
            get {
                return this.Inv_Footer_Note2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Inv_Footer_Note2Field, value) != true)) {
                    this.Inv_Footer_Note2Field = value;
                    this.RaisePropertyChanged("Inv_Footer_Note2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Inv_Get_From_Vchr_Date {
            get {
                return this.Inv_Get_From_Vchr_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Inv_Get_From_Vchr_DateField, value) != true)) {
                    this.Inv_Get_From_Vchr_DateField = value;
                    this.RaisePropertyChanged("Inv_Get_From_Vchr_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Inv_Get_To_Vchr_Date {
            get {
                return this.Inv_Get_To_Vchr_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Inv_Get_To_Vchr_DateField, value) != true)) {
                    this.Inv_Get_To_Vchr_DateField = value;
                    this.RaisePropertyChanged("Inv_Get_To_Vchr_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Inv_Get_Vchr_Type_Id {
            get {
                return this.Inv_Get_Vchr_Type_IdField;
            }
            set {
                if ((this.Inv_Get_Vchr_Type_IdField.Equals(value) != true)) {
                    this.Inv_Get_Vchr_Type_IdField = value;
                    this.RaisePropertyChanged("Inv_Get_Vchr_Type_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inv_Housekeeper_Income {
            get {
                return this.Inv_Housekeeper_IncomeField;
            }
            set {
                if ((this.Inv_Housekeeper_IncomeField.Equals(value) != true)) {
                    this.Inv_Housekeeper_IncomeField = value;
                    this.RaisePropertyChanged("Inv_Housekeeper_Income");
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
        public System.Nullable<decimal> Inv_Id_Clct_Dir {
            get {
                return this.Inv_Id_Clct_DirField;
            }
            set {
                if ((this.Inv_Id_Clct_DirField.Equals(value) != true)) {
                    this.Inv_Id_Clct_DirField = value;
                    this.RaisePropertyChanged("Inv_Id_Clct_Dir");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Inv_Id_In_Out_Edit {
            get {
                return this.Inv_Id_In_Out_EditField;
            }
            set {
                if ((this.Inv_Id_In_Out_EditField.Equals(value) != true)) {
                    this.Inv_Id_In_Out_EditField = value;
                    this.RaisePropertyChanged("Inv_Id_In_Out_Edit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Inv_Id_On {
            get {
                return this.Inv_Id_OnField;
            }
            set {
                if ((this.Inv_Id_OnField.Equals(value) != true)) {
                    this.Inv_Id_OnField = value;
                    this.RaisePropertyChanged("Inv_Id_On");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Inv_Img_Num {
            get {
                return this.Inv_Img_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Inv_Img_NumField, value) != true)) {
                    this.Inv_Img_NumField = value;
                    this.RaisePropertyChanged("Inv_Img_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Inv_Invd_Xml {
            get {
                return this.Inv_Invd_XmlField;
            }
            set {
                if ((object.ReferenceEquals(this.Inv_Invd_XmlField, value) != true)) {
                    this.Inv_Invd_XmlField = value;
                    this.RaisePropertyChanged("Inv_Invd_Xml");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Inv_Invoiced_Flag {
            get {
                return this.Inv_Invoiced_FlagField;
            }
            set {
                if ((this.Inv_Invoiced_FlagField.Equals(value) != true)) {
                    this.Inv_Invoiced_FlagField = value;
                    this.RaisePropertyChanged("Inv_Invoiced_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Inv_Is_Export_Inv_Flag {
            get {
                return this.Inv_Is_Export_Inv_FlagField;
            }
            set {
                if ((this.Inv_Is_Export_Inv_FlagField.Equals(value) != true)) {
                    this.Inv_Is_Export_Inv_FlagField = value;
                    this.RaisePropertyChanged("Inv_Is_Export_Inv_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Inv_Is_Tax_Included_Flag {
            get {
                return this.Inv_Is_Tax_Included_FlagField;
            }
            set {
                if ((this.Inv_Is_Tax_Included_FlagField.Equals(value) != true)) {
                    this.Inv_Is_Tax_Included_FlagField = value;
                    this.RaisePropertyChanged("Inv_Is_Tax_Included_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Inv_Is_With_Foreign_Currency_Flag {
            get {
                return this.Inv_Is_With_Foreign_Currency_FlagField;
            }
            set {
                if ((this.Inv_Is_With_Foreign_Currency_FlagField.Equals(value) != true)) {
                    this.Inv_Is_With_Foreign_Currency_FlagField = value;
                    this.RaisePropertyChanged("Inv_Is_With_Foreign_Currency_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Inv_Note {
            get {
                return this.Inv_NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.Inv_NoteField, value) != true)) {
                    this.Inv_NoteField = value;
                    this.RaisePropertyChanged("Inv_Note");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Inv_Note2 {
            get {
                return this.Inv_Note2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Inv_Note2Field, value) != true)) {
                    this.Inv_Note2Field = value;
                    this.RaisePropertyChanged("Inv_Note2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Inv_Num_Of_Customer {
            get {
                return this.Inv_Num_Of_CustomerField;
            }
            set {
                if ((this.Inv_Num_Of_CustomerField.Equals(value) != true)) {
                    this.Inv_Num_Of_CustomerField = value;
                    this.RaisePropertyChanged("Inv_Num_Of_Customer");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Inv_Offer_Flag {
            get {
                return this.Inv_Offer_FlagField;
            }
            set {
                if ((this.Inv_Offer_FlagField.Equals(value) != true)) {
                    this.Inv_Offer_FlagField = value;
                    this.RaisePropertyChanged("Inv_Offer_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Inv_Payback_Date {
            get {
                return this.Inv_Payback_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Inv_Payback_DateField, value) != true)) {
                    this.Inv_Payback_DateField = value;
                    this.RaisePropertyChanged("Inv_Payback_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inv_Percent_Discount {
            get {
                return this.Inv_Percent_DiscountField;
            }
            set {
                if ((this.Inv_Percent_DiscountField.Equals(value) != true)) {
                    this.Inv_Percent_DiscountField = value;
                    this.RaisePropertyChanged("Inv_Percent_Discount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Inv_Printed_Count {
            get {
                return this.Inv_Printed_CountField;
            }
            set {
                if ((this.Inv_Printed_CountField.Equals(value) != true)) {
                    this.Inv_Printed_CountField = value;
                    this.RaisePropertyChanged("Inv_Printed_Count");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inv_Purchas_Exp {
            get {
                return this.Inv_Purchas_ExpField;
            }
            set {
                if ((this.Inv_Purchas_ExpField.Equals(value) != true)) {
                    this.Inv_Purchas_ExpField = value;
                    this.RaisePropertyChanged("Inv_Purchas_Exp");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Inv_Purchases_Order_Num {
            get {
                return this.Inv_Purchases_Order_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Inv_Purchases_Order_NumField, value) != true)) {
                    this.Inv_Purchases_Order_NumField = value;
                    this.RaisePropertyChanged("Inv_Purchases_Order_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inv_Received_Amount {
            get {
                return this.Inv_Received_AmountField;
            }
            set {
                if ((this.Inv_Received_AmountField.Equals(value) != true)) {
                    this.Inv_Received_AmountField = value;
                    this.RaisePropertyChanged("Inv_Received_Amount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inv_Remaining_Amount {
            get {
                return this.Inv_Remaining_AmountField;
            }
            set {
                if ((this.Inv_Remaining_AmountField.Equals(value) != true)) {
                    this.Inv_Remaining_AmountField = value;
                    this.RaisePropertyChanged("Inv_Remaining_Amount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Inv_Rst_Flag {
            get {
                return this.Inv_Rst_FlagField;
            }
            set {
                if ((this.Inv_Rst_FlagField.Equals(value) != true)) {
                    this.Inv_Rst_FlagField = value;
                    this.RaisePropertyChanged("Inv_Rst_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Inv_Saved_Flag {
            get {
                return this.Inv_Saved_FlagField;
            }
            set {
                if ((this.Inv_Saved_FlagField.Equals(value) != true)) {
                    this.Inv_Saved_FlagField = value;
                    this.RaisePropertyChanged("Inv_Saved_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Inv_Spcl_Note1 {
            get {
                return this.Inv_Spcl_Note1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Inv_Spcl_Note1Field, value) != true)) {
                    this.Inv_Spcl_Note1Field = value;
                    this.RaisePropertyChanged("Inv_Spcl_Note1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Inv_Spcl_Note2 {
            get {
                return this.Inv_Spcl_Note2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Inv_Spcl_Note2Field, value) != true)) {
                    this.Inv_Spcl_Note2Field = value;
                    this.RaisePropertyChanged("Inv_Spcl_Note2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Inv_Spcl_Note3 {
            get {
                return this.Inv_Spcl_Note3Field;
            }
            set {
                if ((object.ReferenceEquals(this.Inv_Spcl_Note3Field, value) != true)) {
                    this.Inv_Spcl_Note3Field = value;
                    this.RaisePropertyChanged("Inv_Spcl_Note3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Inv_Spcl_Note4 {
            get {
                return this.Inv_Spcl_Note4Field;
            }
            set {
                if ((object.ReferenceEquals(this.Inv_Spcl_Note4Field, value) != true)) {
                    this.Inv_Spcl_Note4Field = value;
                    this.RaisePropertyChanged("Inv_Spcl_Note4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Inv_Spcl_Note5 {
            get {
                return this.Inv_Spcl_Note5Field;
            }
            set {
                if ((object.ReferenceEquals(this.Inv_Spcl_Note5Field, value) != true)) {
                    this.Inv_Spcl_Note5Field = value;
                    this.RaisePropertyChanged("Inv_Spcl_Note5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Inv_To_Android_Flag {
            get {
                return this.Inv_To_Android_FlagField;
            }
            set {
                if ((this.Inv_To_Android_FlagField.Equals(value) != true)) {
                    this.Inv_To_Android_FlagField = value;
                    this.RaisePropertyChanged("Inv_To_Android_Flag");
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
        public System.Nullable<double> Inv_Total_After_Discount {
            get {
                return this.Inv_Total_After_DiscountField;
            }
            set {
                if ((this.Inv_Total_After_DiscountField.Equals(value) != true)) {
                    this.Inv_Total_After_DiscountField = value;
                    this.RaisePropertyChanged("Inv_Total_After_Discount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inv_Total_Befor_Discount {
            get {
                return this.Inv_Total_Befor_DiscountField;
            }
            set {
                if ((this.Inv_Total_Befor_DiscountField.Equals(value) != true)) {
                    this.Inv_Total_Befor_DiscountField = value;
                    this.RaisePropertyChanged("Inv_Total_Befor_Discount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inv_Total_Cost {
            get {
                return this.Inv_Total_CostField;
            }
            set {
                if ((this.Inv_Total_CostField.Equals(value) != true)) {
                    this.Inv_Total_CostField = value;
                    this.RaisePropertyChanged("Inv_Total_Cost");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inv_Total_Discount {
            get {
                return this.Inv_Total_DiscountField;
            }
            set {
                if ((this.Inv_Total_DiscountField.Equals(value) != true)) {
                    this.Inv_Total_DiscountField = value;
                    this.RaisePropertyChanged("Inv_Total_Discount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Inv_Total_Flag {
            get {
                return this.Inv_Total_FlagField;
            }
            set {
                if ((this.Inv_Total_FlagField.Equals(value) != true)) {
                    this.Inv_Total_FlagField = value;
                    this.RaisePropertyChanged("Inv_Total_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inv_Total_Tax {
            get {
                return this.Inv_Total_TaxField;
            }
            set {
                if ((this.Inv_Total_TaxField.Equals(value) != true)) {
                    this.Inv_Total_TaxField = value;
                    this.RaisePropertyChanged("Inv_Total_Tax");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Inv_Transferred_Flag {
            get {
                return this.Inv_Transferred_FlagField;
            }
            set {
                if ((this.Inv_Transferred_FlagField.Equals(value) != true)) {
                    this.Inv_Transferred_FlagField = value;
                    this.RaisePropertyChanged("Inv_Transferred_Flag");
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
        public System.Nullable<decimal> Inv_Vchr_Sub_Num {
            get {
                return this.Inv_Vchr_Sub_NumField;
            }
            set {
                if ((this.Inv_Vchr_Sub_NumField.Equals(value) != true)) {
                    this.Inv_Vchr_Sub_NumField = value;
                    this.RaisePropertyChanged("Inv_Vchr_Sub_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Last_Modified_Sub_User {
            get {
                return this.Last_Modified_Sub_UserField;
            }
            set {
                if ((object.ReferenceEquals(this.Last_Modified_Sub_UserField, value) != true)) {
                    this.Last_Modified_Sub_UserField = value;
                    this.RaisePropertyChanged("Last_Modified_Sub_User");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Last_Modified_Sub_User_Date {
            get {
                return this.Last_Modified_Sub_User_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Last_Modified_Sub_User_DateField, value) != true)) {
                    this.Last_Modified_Sub_User_DateField = value;
                    this.RaisePropertyChanged("Last_Modified_Sub_User_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> P_Id {
            get {
                return this.P_IdField;
            }
            set {
                if ((this.P_IdField.Equals(value) != true)) {
                    this.P_IdField = value;
                    this.RaisePropertyChanged("P_Id");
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
        public System.Nullable<double> Rate_Amount2 {
            get {
                return this.Rate_Amount2Field;
            }
            set {
                if ((this.Rate_Amount2Field.Equals(value) != true)) {
                    this.Rate_Amount2Field = value;
                    this.RaisePropertyChanged("Rate_Amount2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Rst_Tbl_Id {
            get {
                return this.Rst_Tbl_IdField;
            }
            set {
                if ((this.Rst_Tbl_IdField.Equals(value) != true)) {
                    this.Rst_Tbl_IdField = value;
                    this.RaisePropertyChanged("Rst_Tbl_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Sales_Man_Csh_Box_Id {
            get {
                return this.Sales_Man_Csh_Box_IdField;
            }
            set {
                if ((this.Sales_Man_Csh_Box_IdField.Equals(value) != true)) {
                    this.Sales_Man_Csh_Box_IdField = value;
                    this.RaisePropertyChanged("Sales_Man_Csh_Box_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Sales_Man_Csh_Box_Key {
            get {
                return this.Sales_Man_Csh_Box_KeyField;
            }
            set {
                if ((object.ReferenceEquals(this.Sales_Man_Csh_Box_KeyField, value) != true)) {
                    this.Sales_Man_Csh_Box_KeyField = value;
                    this.RaisePropertyChanged("Sales_Man_Csh_Box_Key");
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
        public System.Nullable<decimal> Stor_Id2 {
            get {
                return this.Stor_Id2Field;
            }
            set {
                if ((this.Stor_Id2Field.Equals(value) != true)) {
                    this.Stor_Id2Field = value;
                    this.RaisePropertyChanged("Stor_Id2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Tax_Id {
            get {
                return this.Tax_IdField;
            }
            set {
                if ((this.Tax_IdField.Equals(value) != true)) {
                    this.Tax_IdField = value;
                    this.RaisePropertyChanged("Tax_Id");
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

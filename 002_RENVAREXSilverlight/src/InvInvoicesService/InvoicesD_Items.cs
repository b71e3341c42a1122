namespace RENVAREX.Silverlight.InvInvoicesService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InvoicesD_Items", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database.OtherEntities")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(InvoicesD_Void))]
    public class InvoicesD_Items : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private System.Nullable<decimal> Acc_Id_2Field;
        
        private System.Nullable<decimal> Acc_Id_DField;
        
        private System.Nullable<decimal> Acc_Id_ExportField;
        
        private System.Nullable<decimal> Acc_Id_Export_2Field;
        
        private string Acc_Name_A_DField;
        
        private string Acc_Name_E_DField;
        
        private string Acc_Num_DField;
        
        private RENVAREX.Silverlight.InvInvoicesService.CmbSelectedList CmbSelectedLstField;
        
        private System.Nullable<decimal> Com_Id_ClassificationField;
        
        private System.Nullable<decimal> Com_Id_Item_ClassField;
        
        private System.Nullable<decimal> Inv_IdField;
        
        private System.Nullable<decimal> Inv_Id_RefField;
        
        private string Inv_Itm_Serial_DescField;
        
        private System.Nullable<decimal> Inv_Stor_Ref_IdField;
        
        private System.Nullable<double> Invd_Add_Amnt_PercentField;
        
        private System.Nullable<double> Invd_Begin_CostField;
        
        private System.Nullable<double> Invd_BonusField;
        
        private System.Nullable<double> Invd_Bonus_CurntField;
        
        private System.Nullable<double> Invd_Cmsn_ExpnssField;
        
        private System.Nullable<double> Invd_CostField;
        
        private System.Nullable<double> Invd_Cost_EditField;
        
        private System.Nullable<double> Invd_Cost_Edit_PercentField;
        
        private System.Nullable<double> Invd_Custome_PercentField;
        
        private System.Nullable<double> Invd_Custome_ValueField;
        
        private System.Nullable<double> Invd_Customs_PriceField;
        
        private System.Nullable<double> Invd_Discount_Percent_SubField;
        
        private System.Nullable<double> Invd_Discount_PointsField;
        
        private System.Nullable<double> Invd_Discount_SubField;
        
        private System.Nullable<double> Invd_Discount_Sub_OneField;
        
        private string Invd_Exp_DateField;
        
        private System.Nullable<double> Invd_Expenses_ValueField;
        
        private System.Nullable<double> Invd_F_Cmsn_ExpnssField;
        
        private System.Nullable<double> Invd_F_CostField;
        
        private System.Nullable<double> Invd_F_Cost_EditField;
        
        private System.Nullable<double> Invd_F_Customs_PriceField;
        
        private System.Nullable<double> Invd_F_Discount_SubField;
        
        private System.Nullable<double> Invd_F_Discount_Sub_OneField;
        
        private System.Nullable<double> Invd_F_PriceField;
        
        private System.Nullable<double> Invd_F_Price_AllField;
        
        private System.Nullable<double> Invd_F_TotalField;
        
        private System.Nullable<double> Invd_F_Total_Add_AmountField;
        
        private System.Nullable<double> Invd_F_Total_Before_TaxField;
        
        private System.Nullable<double> Invd_F_Total_CostField;
        
        private System.Nullable<double> Invd_F_Total_TaxField;
        
        private string Invd_Guid_KeyField;
        
        private string Invd_Guid_Key_AdditionalField;
        
        private System.Nullable<double> Invd_HeightField;
        
        private System.Nullable<decimal> Invd_IdField;
        
        private System.Nullable<decimal> Invd_Id_RefField;
        
        private System.Nullable<decimal> Invd_Id_Ref_InvoicedField;
        
        private string Invd_Invoiced_Vchr_NumField;
        
        private System.Nullable<double> Invd_Join_Inv_CostField;
        
        private System.Nullable<double> Invd_LengthField;
        
        private string Invd_NoteField;
        
        private string Invd_Note2Field;
        
        private string Invd_Note3Field;
        
        private System.Nullable<double> Invd_NumberField;
        
        private string Invd_P_NumField;
        
        private System.Nullable<double> Invd_PacketField;
        
        private System.Nullable<double> Invd_PriceField;
        
        private System.Nullable<double> Invd_Price_AdditionalField;
        
        private System.Nullable<double> Invd_Price_AllField;
        
        private System.Nullable<double> Invd_Price_All_CurntField;
        
        private System.Nullable<double> Invd_Price_CurntField;
        
        private System.Nullable<double> Invd_QuantityField;
        
        private System.Nullable<double> Invd_Quantity_AdditionalField;
        
        private System.Nullable<double> Invd_Quantity_CurntField;
        
        private System.Nullable<double> Invd_Sale_PriceField;
        
        private System.Nullable<double> Invd_Salesman_Discount_PercentField;
        
        private System.Nullable<double> Invd_Salesman_PriceField;
        
        private System.Nullable<int> Invd_SerialField;
        
        private System.Nullable<double> Invd_TotalField;
        
        private System.Nullable<double> Invd_Total_Add_AmountField;
        
        private System.Nullable<double> Invd_Total_Before_TaxField;
        
        private System.Nullable<double> Invd_Total_CostField;
        
        private System.Nullable<double> Invd_Total_TaxField;
        
        private System.Nullable<double> Invd_WidthField;
        
        private System.Nullable<double> Itm_Acc_Ref_AmountField;
        
        private System.Nullable<decimal> Itm_Grp_IdField;
        
        private System.Nullable<decimal> Itm_IdField;
        
        private string Itm_Name_AField;
        
        private string Itm_Name_EField;
        
        private string Itm_NumField;
        
        private string Itm_Num_OrginalField;
        
        private string Itm_Unit_BarcodeField;
        
        private System.Nullable<decimal> Itm_Unit_Bcd_IdField;
        
        private System.Nullable<decimal> Offer_All_IdField;
        
        private System.Nullable<decimal> Stor_Id_DetailsField;
        
        private System.Nullable<decimal> Stor_Id_Details2Field;
        
        private System.Nullable<decimal> Tax_IdField;
        
        private System.Nullable<decimal> Unit_IdField;
        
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
        public System.Nullable<decimal> Acc_Id_2 {
            get {
                return this.Acc_Id_2Field;
            }
            set {
                if ((this.Acc_Id_2Field.Equals(value) != true)) {
                    this.Acc_Id_2Field = value;
                    this.RaisePropertyChanged("Acc_Id_2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Id_D {
            get {
                return this.Acc_Id_DField;
            }
            set {
                if ((this.Acc_Id_DField.Equals(value) != true)) {
                    this.Acc_Id_DField = value;
                    this.RaisePropertyChanged("Acc_Id_D");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Id_Export {
            get {
                return this.Acc_Id_ExportField;
            }
            set {
                if ((this.Acc_Id_ExportField.Equals(value) != true)) {
                    this.Acc_Id_ExportField = value;
                    this.RaisePropertyChanged("Acc_Id_Export");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Id_Export_2 {
            get {
                return this.Acc_Id_Export_2Field;
            }
            set {
                if ((this.Acc_Id_Export_2Field.Equals(value) != true)) {
                    this.Acc_Id_Export_2Field = value;
                    this.RaisePropertyChanged("Acc_Id_Export_2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_A_D {
            get {
                return this.Acc_Name_A_DField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_A_DField, value) != true)) {
                    this.Acc_Name_A_DField = value;
                    this.RaisePropertyChanged("Acc_Name_A_D");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_E_D {
            get {
                return this.Acc_Name_E_DField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_E_DField, value) != true)) {
                    this.Acc_Name_E_DField = value;
                    this.RaisePropertyChanged("Acc_Name_E_D");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Num_D {
            get {
                return this.Acc_Num_DField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Num_DField, value) != true)) {
                    this.Acc_Num_DField = value;
                    this.RaisePropertyChanged("Acc_Num_D");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Silverlight.InvInvoicesService.CmbSelectedList CmbSelectedLst {
            get {
                return this.CmbSelectedLstField;
            }
            set {
                if ((object.ReferenceEquals(this.CmbSelectedLstField, value) != true)) {
                    this.CmbSelectedLstField = value;
                    this.RaisePropertyChanged("CmbSelectedLst");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_Classification {
            get {
                return this.Com_Id_ClassificationField;
            }
            set {
                if ((this.Com_Id_ClassificationField.Equals(value) != true)) {
                    this.Com_Id_ClassificationField = value;
                    this.RaisePropertyChanged("Com_Id_Classification");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_Item_Class {
            get {
                return this.Com_Id_Item_ClassField;
            }
            set {
                if ((this.Com_Id_Item_ClassField.Equals(value) != true)) {
                    this.Com_Id_Item_ClassField = value;
                    this.RaisePropertyChanged("Com_Id_Item_Class");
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
        public System.Nullable<decimal> Inv_Id_Ref {
            get {
                return this.Inv_Id_RefField;
            }
            set {
                if ((this.Inv_Id_RefField.Equals(value) != true)) {
                    this.Inv_Id_RefField = value;
                    this.RaisePropertyChanged("Inv_Id_Ref");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Inv_Itm_Serial_Desc {
            get {
                return this.Inv_Itm_Serial_DescField;
            }
            set {
                if ((object.ReferenceEquals(this.Inv_Itm_Serial_DescField, value) != true)) {
                    this.Inv_Itm_Serial_DescField = value;
                    this.RaisePropertyChanged("Inv_Itm_Serial_Desc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Invd_Add_Amnt_Percent {
            get {
                return this.Invd_Add_Amnt_PercentField;
            }
            set {
                if ((this.Invd_Add_Amnt_PercentField.Equals(value) != true)) {
                    this.Invd_Add_Amnt_PercentField = value;
                    this.RaisePropertyChanged("Invd_Add_Amnt_Percent");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Invd_Begin_Cost {
            get {
                return this.Invd_Begin_CostField;
            }
            set {
                if ((this.Invd_Begin_CostField.Equals(value) != true)) {
                    this.Invd_Begin_CostField = value;
                    this.RaisePropertyChanged("Invd_Begin_Cost");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Invd_Bonus {
            get {
                return this.Invd_BonusField;
            }
            set {
                if ((this.Invd_BonusField.Equals(value) != true)) {
                    this.Invd_BonusField = value;
                    this.RaisePropertyChanged("Invd_Bonus");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Invd_Bonus_Curnt {
            get {
                return this.Invd_Bonus_CurntField;
            }
            set {
                if ((this.Invd_Bonus_CurntField.Equals(value) != true)) {
                    this.Invd_Bonus_CurntField = value;
                    this.RaisePropertyChanged("Invd_Bonus_Curnt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Invd_Cmsn_Expnss {
            get {
                return this.Invd_Cmsn_ExpnssField;
            }
            set {
                if ((this.Invd_Cmsn_ExpnssField.Equals(value) != true)) {
                    this.Invd_Cmsn_ExpnssField = value;
                    this.RaisePropertyChanged("Invd_Cmsn_Expnss");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Invd_Cost {
            get {
                return this.Invd_CostField;
            }
            set {
                if ((this.Invd_CostField.Equals(value) != true)) {
                    this.Invd_CostField = value;
                    this.RaisePropertyChanged("Invd_Cost");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Invd_Cost_Edit {
            get {
                return this.Invd_Cost_EditField;
            }
            set {
                if ((this.Invd_Cost_EditField.Equals(value) != true)) {
                    this.Invd_Cost_EditField = value;
                    this.RaisePropertyChanged("Invd_Cost_Edit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Invd_Cost_Edit_Percent {
            get {
                return this.Invd_Cost_Edit_PercentField;
            }
            set {
                if ((this.Invd_Cost_Edit_PercentField.Equals(value) != true)) {
                    this.Invd_Cost_Edit_PercentField = value;
                    this.RaisePropertyChanged("Invd_Cost_Edit_Percent");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Invd_Custome_Percent {
            get {
                return this.Invd_Custome_PercentField;
            }
            set {
                if ((this.Invd_Custome_PercentField.Equals(value) != true)) {
                    this.Invd_Custome_PercentField = value;
                    this.RaisePropertyChanged("Invd_Custome_Percent");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Invd_Custome_Value {
            get {
                return this.Invd_Custome_ValueField;
            }
            set {
                if ((this.Invd_Custome_ValueField.Equals(value) != true)) {
                    this.Invd_Custome_ValueField = value;
                    this.RaisePropertyChanged("Invd_Custome_Value");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Invd_Customs_Price {
            get {
                return this.Invd_Customs_PriceField;
            }
            set {
                if ((this.Invd_Customs_PriceField.Equals(value) != true)) {
                    this.Invd_Customs_PriceField = value;
                    this.RaisePropertyChanged("Invd_Customs_Price");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Invd_Discount_Percent_Sub {
            get {
                return this.Invd_Discount_Percent_SubField;
            }
            set {
                if ((this.Invd_Discount_Percent_SubField.Equals(value) != true)) {
                    this.Invd_Discount_Percent_SubField = value;
                    this.RaisePropertyChanged("Invd_Discount_Percent_Sub");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Invd_Discount_Points {
            get {
                return this.Invd_Discount_PointsField;
            }
            set {
                if ((this.Invd_Discount_PointsField.Equals(value) != true)) {
                    this.Invd_Discount_PointsField = value;
                    this.RaisePropertyChanged("Invd_Discount_Points");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Invd_Discount_Sub {
            get {
                return this.Invd_Discount_SubField;
            }
            set {
                if ((this.Invd_Discount_SubField.Equals(value) != true)) {
                    this.Invd_Discount_SubField = value;
                    this.RaisePropertyChanged("Invd_Discount_Sub");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Invd_Discount_Sub_One {
            get {
                return this.Invd_Discount_Sub_OneField;
            }
            set {
                if ((this.Invd_Discount_Sub_OneField.Equals(value) != true)) {
                    this.Invd_Discount_Sub_OneField = value;
                    this.RaisePropertyChanged("Invd_Discount_Sub_One");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Invd_Exp_Date {
            get {
                return this.Invd_Exp_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Invd_Exp_DateField, value) != true)) {
                    this.Invd_Exp_DateField = value;
                    this.RaisePropertyChanged("Invd_Exp_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Invd_Expenses_Value {
            get {
                return this.Invd_Expenses_ValueField;
            }
            set {
                if ((this.Invd_Expenses_ValueField.Equals(value) != true)) {
                    this.Invd_Expenses_ValueField = value;
                    this.RaisePropertyChanged("Invd_Expenses_Value");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Invd_F_Cmsn_Expnss {
            get {
                return this.Invd_F_Cmsn_ExpnssField;
            }
            set {
                if ((this.Invd_F_Cmsn_ExpnssField.Equals(value) != true)) {
                    this.Invd_F_Cmsn_ExpnssField = value;
                    this.RaisePropertyChanged("Invd_F_Cmsn_Expnss");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Invd_F_Cost {
            get {
                return this.Invd_F_CostField;
            }
            set {
                if ((this.Invd_F_CostField.Equals(value) != true)) {
                    this.Invd_F_CostField = value;
                    this.RaisePropertyChanged("Invd_F_Cost");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Invd_F_Cost_Edit {
            get {
                return this.Invd_F_Cost_EditField;
            }
            set {
                if ((this.Invd_F_Cost_EditField.Equals(value) != true)) {
                    this.Invd_F_Cost_EditField = value;
                    this.RaisePropertyChanged("Invd_F_Cost_Edit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Invd_F_Customs_Price {
            get {
                return this.Invd_F_Customs_PriceField;
            }
            set {
                if ((this.Invd_F_Customs_PriceField.Equals(value) != true)) {
                    this.Invd_F_Customs_PriceField = value;
                    this.RaisePropertyChanged("Invd_F_Customs_Price");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Invd_F_Discount_Sub {
            get {
                return this.Invd_F_Discount_SubField;
            }
            set {
                if ((this.Invd_F_Discount_SubField.Equals(value) != true)) {
                    this.Invd_F_Discount_SubField = value;
                    this.RaisePropertyChanged("Invd_F_Discount_Sub");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Invd_F_Discount_Sub_One {
            get {
                return this.Invd_F_Discount_Sub_OneField;
            }
            set {
                if ((this.Invd_F_Discount_Sub_OneField.Equals(value) != true)) {
                    this.Invd_F_Discount_Sub_OneField = value;
                    this.RaisePropertyChanged("Invd_F_Discount_Sub_One");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Invd_F_Price {
            get {
                return this.Invd_F_PriceField;
            }
            set {
                if ((this.Invd_F_PriceField.Equals(value) != true)) {
                    this.Invd_F_PriceField = value;
                    this.RaisePropertyChanged("Invd_F_Price");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Invd_F_Price_All {
            get {
                return this.Invd_F_Price_AllField;
            }
            set {
                if ((this.Invd_F_Price_AllField.Equals(value) != true)) {
                    this.Invd_F_Price_AllField = value;
                    this.RaisePropertyChanged("Invd_F_Price_All");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Invd_F_Total {
            get {
                return this.Invd_F_TotalField;
            }
            set {
                if ((this.Invd_F_TotalField.Equals(value) != true)) {
                    this.Invd_F_TotalField = value;
                    this.RaisePropertyChanged("Invd_F_Total");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Invd_F_Total_Add_Amount {
            get {
                return this.Invd_F_Total_Add_AmountField;
            }
            set {
                if ((this.Invd_F_Total_Add_AmountField.Equals(value) != true)) {
                    this.Invd_F_Total_Add_AmountField = value;
                    this.RaisePropertyChanged("Invd_F_Total_Add_Amount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Invd_F_Total_Before_Tax {
            get {
                return this.Invd_F_Total_Before_TaxField;
            }
            set {
                if ((this.Invd_F_Total_Before_TaxField.Equals(value) != true)) {
                    this.Invd_F_Total_Before_TaxField = value;
                    this.RaisePropertyChanged("Invd_F_Total_Before_Tax");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Invd_F_Total_Cost {
            get {
                return this.Invd_F_Total_CostField;
            }
            set {
                if ((this.Invd_F_Total_CostField.Equals(value) != true)) {
                    this.Invd_F_Total_CostField = value;
                    this.RaisePropertyChanged("Invd_F_Total_Cost");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Invd_F_Total_Tax {
            get {
                return this.Invd_F_Total_TaxField;
            }
            set {
                if ((this.Invd_F_Total_TaxField.Equals(value) != true)) {
                    this.Invd_F_Total_TaxField = value;
                    this.RaisePropertyChanged("Invd_F_Total_Tax");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Invd_Guid_Key {
            get {
                return this.Invd_Guid_KeyField;
            }
            set {
                if ((object.ReferenceEquals(this.Invd_Guid_KeyField, value) != true)) {
                    this.Invd_Guid_KeyField = value;
                    this.RaisePropertyChanged("Invd_Guid_Key");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Invd_Guid_Key_Additional {
            get {
                return this.Invd_Guid_Key_AdditionalField;
            }
            set {
                if ((object.ReferenceEquals(this.Invd_Guid_Key_AdditionalField, value) != true)) {
                    this.Invd_Guid_Key_AdditionalField = value;
                    this.RaisePropertyChanged("Invd_Guid_Key_Additional");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Invd_Height {
            get {
                return this.Invd_HeightField;
            }
            set {
                if ((this.Invd_HeightField.Equals(value) != true)) {
                    this.Invd_HeightField = value;
                    this.RaisePropertyChanged("Invd_Height");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Invd_Id {
            get {
                return this.Invd_IdField;
            }
            set {
                if ((this.Invd_IdField.Equals(value) != true)) {
                    this.Invd_IdField = value;
                    this.RaisePropertyChanged("Invd_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Invd_Id_Ref {
            get {
                return this.Invd_Id_RefField;
            }
            set {
                if ((this.Invd_Id_RefField.Equals(value) != true)) {
                    this.Invd_Id_RefField = value;
                    this.RaisePropertyChanged("Invd_Id_Ref");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Invd_Id_Ref_Invoiced {
            get {
                return this.Invd_Id_Ref_InvoicedField;
            }
            set {
                if ((this.Invd_Id_Ref_InvoicedField.Equals(value) != true)) {
                    this.Invd_Id_Ref_InvoicedField = value;
                    this.RaisePropertyChanged("Invd_Id_Ref_Invoiced");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Invd_Invoiced_Vchr_Num {
            get {
                return this.Invd_Invoiced_Vchr_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Invd_Invoiced_Vchr_NumField, value) != true)) {
                    this.Invd_Invoiced_Vchr_NumField = value;
                    this.RaisePropertyChanged("Invd_Invoiced_Vchr_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Invd_Join_Inv_Cost {
            get {
                return this.Invd_Join_Inv_CostField;
            }
            set {
                if ((this.Invd_Join_Inv_CostField.Equals(value) != true)) {
                    this.Invd_Join_Inv_CostField = value;
                    this.RaisePropertyChanged("Invd_Join_Inv_Cost");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Invd_Length {
            get {
                return this.Invd_LengthField;
            }
            set {
                if ((this.Invd_LengthField.Equals(value) != true)) {
                    this.Invd_LengthField = value;
                    this.RaisePropertyChanged("Invd_Length");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Invd_Note {
            get {
                return this.Invd_NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.Invd_NoteField, value) != true)) {
                    this.Invd_NoteField = value;
                    this.RaisePropertyChanged("Invd_Note");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Invd_Note2 {
            get {
                return this.Invd_Note2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Invd_Note2Field, value) != true)) {
                    this.Invd_Note2Field = value;
                    this.RaisePropertyChanged("Invd_Note2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Invd_Note3 {
            get {
                return this.Invd_Note3Field;
            }
            set {
                if ((object.ReferenceEquals(this.Invd_Note3Field, value) != true)) {
                    this.Invd_Note3Field = value;
                    this.RaisePropertyChanged("Invd_Note3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Invd_Number {
            get {
                return this.Invd_NumberField;
            }
            set {
                if ((this.Invd_NumberField.Equals(value) != true)) {
                    this.Invd_NumberField = value;
                    this.RaisePropertyChanged("Invd_Number");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Invd_P_Num {
            get {
                return this.Invd_P_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Invd_P_NumField, value) != true)) {
                    this.Invd_P_NumField = value;
                    this.RaisePropertyChanged("Invd_P_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Invd_Packet {
            get {
                return this.Invd_PacketField;
            }
            set {
                if ((this.Invd_PacketField.Equals(value) != true)) {
                    this.Invd_PacketField = value;
                    this.RaisePropertyChanged("Invd_Packet");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Invd_Price {
            get {
                return this.Invd_PriceField;
            }
            set {
                if ((this.Invd_PriceField.Equals(value) != true)) {
                    this.Invd_PriceField = value;
                    this.RaisePropertyChanged("Invd_Price");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Invd_Price_Additional {
            get {
                return this.Invd_Price_AdditionalField;
            }
            set {
                if ((this.Invd_Price_AdditionalField.Equals(value) != true)) {
                    this.Invd_Price_AdditionalField = value;
                    this.RaisePropertyChanged("Invd_Price_Additional");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Invd_Price_All {
            get {
                return this.Invd_Price_AllField;
            }
            set {
                if ((this.Invd_Price_AllField.Equals(value) != true)) {
                    this.Invd_Price_AllField = value;
                    this.RaisePropertyChanged("Invd_Price_All");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Invd_Price_All_Curnt {
            get {
                return this.Invd_Price_All_CurntField;
            }
            set {
                if ((this.Invd_Price_All_CurntField.Equals(value) != true)) {
                    this.Invd_Price_All_CurntField = value;
                    this.RaisePropertyChanged("Invd_Price_All_Curnt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Invd_Price_Curnt {
            get {
                return this.Invd_Price_CurntField;
            }
            set {
                if ((this.Invd_Price_CurntField.Equals(value) != true)) {
                    this.Invd_Price_CurntField = value;
                    this.RaisePropertyChanged("Invd_Price_Curnt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Invd_Quantity {
            get {
                return this.Invd_QuantityField;
            }
            set {
                if ((this.Invd_QuantityField.Equals(value) != true)) {
                    this.Invd_QuantityField = value;
                    this.RaisePropertyChanged("Invd_Quantity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Invd_Quantity_Additional {
            get {
                return this.Invd_Quantity_AdditionalField;
            }
            set {
                if ((this.Invd_Quantity_AdditionalField.Equals(value) != true)) {
                    this.Invd_Quantity_AdditionalField = value;
                    this.RaisePropertyChanged("Invd_Quantity_Additional");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Invd_Quantity_Curnt {
            get {
                return this.Invd_Quantity_CurntField;
            }
            set {
                if ((this.Invd_Quantity_CurntField.Equals(value) != true)) {
                    this.Invd_Quantity_CurntField = value;
                    this.RaisePropertyChanged("Invd_Quantity_Curnt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Invd_Sale_Price {
            get {
                return this.Invd_Sale_PriceField;
            }
            set {
                if ((this.Invd_Sale_PriceField.Equals(value) != true)) {
                    this.Invd_Sale_PriceField = value;
                    this.RaisePropertyChanged("Invd_Sale_Price");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Invd_Salesman_Discount_Percent {
            get {
                return this.Invd_Salesman_Discount_PercentField;
            }
            set {
                if ((this.Invd_Salesman_Discount_PercentField.Equals(value) != true)) {
                    this.Invd_Salesman_Discount_PercentField = value;
                    this.RaisePropertyChanged("Invd_Salesman_Discount_Percent");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Invd_Salesman_Price {
            get {
                return this.Invd_Salesman_PriceField;
            }
            set {
                if ((this.Invd_Salesman_PriceField.Equals(value) != true)) {
                    this.Invd_Salesman_PriceField = value;
                    this.RaisePropertyChanged("Invd_Salesman_Price");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Invd_Serial {
            get {
                return this.Invd_SerialField;
            }
            set {
                if ((this.Invd_SerialField.Equals(value) != true)) {
                    this.Invd_SerialField = value;
                    this.RaisePropertyChanged("Invd_Serial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Invd_Total {
            get {
                return this.Invd_TotalField;
            }
            set {
                if ((this.Invd_TotalField.Equals(value) != true)) {
                    this.Invd_TotalField = value;
                    this.RaisePropertyChanged("Invd_Total");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Invd_Total_Add_Amount {
            get {
                return this.Invd_Total_Add_AmountField;
            }
            set {
                if ((this.Invd_Total_Add_AmountField.Equals(value) != true)) {
                    this.Invd_Total_Add_AmountField = value;
                    this.RaisePropertyChanged("Invd_Total_Add_Amount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Invd_Total_Before_Tax {
            get {
                return this.Invd_Total_Before_TaxField;
            }
            set {
                if ((this.Invd_Total_Before_TaxField.Equals(value) != true)) {
                    this.Invd_Total_Before_TaxField = value;
                    this.RaisePropertyChanged("Invd_Total_Before_Tax");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Invd_Total_Cost {
            get {
                return this.Invd_Total_CostField;
            }
            set {
                if ((this.Invd_Total_CostField.Equals(value) != true)) {
                    this.Invd_Total_CostField = value;
                    this.RaisePropertyChanged("Invd_Total_Cost");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Invd_Total_Tax {
            get {
                return this.Invd_Total_TaxField;
            }
            set {
                if ((this.Invd_Total_TaxField.Equals(value) != true)) {
                    this.Invd_Total_TaxField = value;
                    this.RaisePropertyChanged("Invd_Total_Tax");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Invd_Width {
            get {
                return this.Invd_WidthField;
            }
            set {
                if ((this.Invd_WidthField.Equals(value) != true)) {
                    this.Invd_WidthField = value;
                    this.RaisePropertyChanged("Invd_Width");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Itm_Acc_Ref_Amount {
            get {
                return this.Itm_Acc_Ref_AmountField;
            }
            set {
                if ((this.Itm_Acc_Ref_AmountField.Equals(value) != true)) {
                    this.Itm_Acc_Ref_AmountField = value;
                    this.RaisePropertyChanged("Itm_Acc_Ref_Amount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Itm_Grp_Id {
            get {
                return this.Itm_Grp_IdField;
            }
            set {
                if ((this.Itm_Grp_IdField.Equals(value) != true)) {
                    this.Itm_Grp_IdField = value;
                    this.RaisePropertyChanged("Itm_Grp_Id");
                }
            }
        }
        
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
        public string Itm_Name_E {
            get {
                return this.Itm_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Itm_Name_EField, value) != true)) {
                    this.Itm_Name_EField = value;
                    this.RaisePropertyChanged("Itm_Name_E");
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
        public string Itm_Num_Orginal {
            get {
                return this.Itm_Num_OrginalField;
            }
            set {
                if ((object.ReferenceEquals(this.Itm_Num_OrginalField, value) != true)) {
                    this.Itm_Num_OrginalField = value;
                    this.RaisePropertyChanged("Itm_Num_Orginal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Itm_Unit_Barcode {
            get {
                return this.Itm_Unit_BarcodeField;
            }
            set {
                if ((object.ReferenceEquals(this.Itm_Unit_BarcodeField, value) != true)) {
                    this.Itm_Unit_BarcodeField = value;
                    this.RaisePropertyChanged("Itm_Unit_Barcode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Itm_Unit_Bcd_Id {
            get {
                return this.Itm_Unit_Bcd_IdField;
            }
            set {
                if ((this.Itm_Unit_Bcd_IdField.Equals(value) != true)) {
                    this.Itm_Unit_Bcd_IdField = value;
                    this.RaisePropertyChanged("Itm_Unit_Bcd_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Offer_All_Id {
            get {
                return this.Offer_All_IdField;
            }
            set {
                if ((this.Offer_All_IdField.Equals(value) != true)) {
                    this.Offer_All_IdField = value;
                    this.RaisePropertyChanged("Offer_All_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Stor_Id_Details {
            get {
                return this.Stor_Id_DetailsField;
            }
            set {
                if ((this.Stor_Id_DetailsField.Equals(value) != true)) {
                    this.Stor_Id_DetailsField = value;
                    this.RaisePropertyChanged("Stor_Id_Details");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Stor_Id_Details2 {
            get {
                return this.Stor_Id_Details2Field;
            }
            set {
                if ((this.Stor_Id_Details2Field.Equals(value) != true)) {
                    this.Stor_Id_Details2Field = value;
                    this.RaisePropertyChanged("Stor_Id_Details2");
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
        public System.Nullable<decimal> Unit_Id {
            get {
                return this.Unit_IdField;
            }
            set {
                if ((this.Unit_IdField.Equals(value) != true)) {
                    this.Unit_IdField = value;
                    this.RaisePropertyChanged("Unit_Id");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="InvoicesD_Items", Namespace="HIT.Entities.OtherEntities")]
    [System.SerializableAttribute()]
    public partial class InvoicesD_Items : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal AccPeriodsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal BatchNoIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BatchNoNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BatchNo_ADD_FIELD2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BoxCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal CR_TaxField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal CR_TaxPrcField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal CostDetIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal CostTypeIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> DscPrcField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal DscValField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ExpDateStrField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FreeExpDateStrField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal IsItmBonusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal IsPromoItmField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal IsPromoItmGradeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ItmBonusTypeIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ItmExpiryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ItmId8Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ItmIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ItmNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ItmNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ItmReceivingTypeIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ItmReceivingTypeNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ItmTypeIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal IvcBonusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IvcBonusDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal IvcPriceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal IvcPrice62Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal IvcQtyIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal IvcQtyId2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal IvcQtyId3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal IvcQtyId2RField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IvcQtyNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IvcQtyName2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal IvcSpecialPriceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal IvcTotalQtyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal IvcValField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal IvcVal2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal IvcVal62Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal IvcWeightField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal StatusField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public decimal AccPeriods {
            get {
                return this.AccPeriodsField;
            }
            set {
                if ((this.AccPeriodsField.Equals(value) != true)) {
                    this.AccPeriodsField = value;
                    this.RaisePropertyChanged("AccPeriods");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public decimal BatchNoId {
            get {
                return this.BatchNoIdField;
            }
            set {
                if ((this.BatchNoIdField.Equals(value) != true)) {
                    this.BatchNoIdField = value;
                    this.RaisePropertyChanged("BatchNoId");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public string BatchNoName {
            get {
                return this.BatchNoNameField;
            }
            set {
                if ((object.ReferenceEquals(this.BatchNoNameField, value) != true)) {
                    this.BatchNoNameField = value;
                    this.RaisePropertyChanged("BatchNoName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public string BatchNo_ADD_FIELD2 {
            get {
                return this.BatchNo_ADD_FIELD2Field;
            }
            set {
                if ((object.ReferenceEquals(this.BatchNo_ADD_FIELD2Field, value) != true)) {
                    this.BatchNo_ADD_FIELD2Field = value;
                    this.RaisePropertyChanged("BatchNo_ADD_FIELD2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public string BoxCode {
            get {
                return this.BoxCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.BoxCodeField, value) != true)) {
                    this.BoxCodeField = value;
                    this.RaisePropertyChanged("BoxCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public decimal CR_Tax {
            get {
                return this.CR_TaxField;
            }
            set {
                if ((this.CR_TaxField.Equals(value) != true)) {
                    this.CR_TaxField = value;
                    this.RaisePropertyChanged("CR_Tax");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public decimal CR_TaxPrc {
            get {
                return this.CR_TaxPrcField;
            }
            set {
                if ((this.CR_TaxPrcField.Equals(value) != true)) {
                    this.CR_TaxPrcField = value;
                    this.RaisePropertyChanged("CR_TaxPrc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public decimal CostDetId {
            get {
                return this.CostDetIdField;
            }
            set {
                if ((this.CostDetIdField.Equals(value) != true)) {
                    this.CostDetIdField = value;
                    this.RaisePropertyChanged("CostDetId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public decimal CostTypeId {
            get {
                return this.CostTypeIdField;
            }
            set {
                if ((this.CostTypeIdField.Equals(value) != true)) {
                    this.CostTypeIdField = value;
                    this.RaisePropertyChanged("CostTypeId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public string Desc {
            get {
                return this.DescField;
            }
            set {
                if ((object.ReferenceEquals(this.DescField, value) != true)) {
                    this.DescField = value;
                    this.RaisePropertyChanged("Desc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public Nullable<decimal> DscPrc {
            get {
                return this.DscPrcField;
            }
            set {
                if ((this.DscPrcField.Equals(value) != true)) {
                    this.DscPrcField = value;
                    this.RaisePropertyChanged("DscPrc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public decimal DscVal {
            get {
                return this.DscValField;
            }
            set {
                if ((this.DscValField.Equals(value) != true)) {
                    this.DscValField = value;
                    this.RaisePropertyChanged("DscVal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public string ExpDateStr {
            get {
                return this.ExpDateStrField;
            }
            set {
                if ((object.ReferenceEquals(this.ExpDateStrField, value) != true)) {
                    this.ExpDateStrField = value;
                    this.RaisePropertyChanged("ExpDateStr");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public string FreeExpDateStr {
            get {
                return this.FreeExpDateStrField;
            }
            set {
                if ((object.ReferenceEquals(this.FreeExpDateStrField, value) != true)) {
                    this.FreeExpDateStrField = value;
                    this.RaisePropertyChanged("FreeExpDateStr");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public decimal IsItmBonus {
            get {
                return this.IsItmBonusField;
            }
            set {
                if ((this.IsItmBonusField.Equals(value) != true)) {
                    this.IsItmBonusField = value;
                    this.RaisePropertyChanged("IsItmBonus");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public decimal IsPromoItm {
            get {
                return this.IsPromoItmField;
            }
            set {
                if ((this.IsPromoItmField.Equals(value) != true)) {
                    this.IsPromoItmField = value;
                    this.RaisePropertyChanged("IsPromoItm");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=16)]
        public decimal IsPromoItmGrade {
            get {
                return this.IsPromoItmGradeField;
            }
            set {
                if ((this.IsPromoItmGradeField.Equals(value) != true)) {
                    this.IsPromoItmGradeField = value;
                    this.RaisePropertyChanged("IsPromoItmGrade");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=17)]
        public decimal ItmBonusTypeId {
            get {
                return this.ItmBonusTypeIdField;
            }
            set {
                if ((this.ItmBonusTypeIdField.Equals(value) != true)) {
                    this.ItmBonusTypeIdField = value;
                    this.RaisePropertyChanged("ItmBonusTypeId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=18)]
        public decimal ItmExpiry {
            get {
                return this.ItmExpiryField;
            }
            set {
                if ((this.ItmExpiryField.Equals(value) != true)) {
                    this.ItmExpiryField = value;
                    this.RaisePropertyChanged("ItmExpiry");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=19)]
        public decimal ItmId8 {
            get {
                return this.ItmId8Field;
            }
            set {
                if ((this.ItmId8Field.Equals(value) != true)) {
                    this.ItmId8Field = value;
                    this.RaisePropertyChanged("ItmId8");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=20)]
        public decimal ItmId {
            get {
                return this.ItmIdField;
            }
            set {
                if ((this.ItmIdField.Equals(value) != true)) {
                    this.ItmIdField = value;
                    this.RaisePropertyChanged("ItmId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=21)]
        public string ItmName {
            get {
                return this.ItmNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ItmNameField, value) != true)) {
                    this.ItmNameField = value;
                    this.RaisePropertyChanged("ItmName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=22)]
        public string ItmNo {
            get {
                return this.ItmNoField;
            }
            set {
                if ((object.ReferenceEquals(this.ItmNoField, value) != true)) {
                    this.ItmNoField = value;
                    this.RaisePropertyChanged("ItmNo");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=23)]
        public decimal ItmReceivingTypeId {
            get {
                return this.ItmReceivingTypeIdField;
            }
            set {
                if ((this.ItmReceivingTypeIdField.Equals(value) != true)) {
                    this.ItmReceivingTypeIdField = value;
                    this.RaisePropertyChanged("ItmReceivingTypeId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=24)]
        public string ItmReceivingTypeName {
            get {
                return this.ItmReceivingTypeNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ItmReceivingTypeNameField, value) != true)) {
                    this.ItmReceivingTypeNameField = value;
                    this.RaisePropertyChanged("ItmReceivingTypeName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=25)]
        public decimal ItmTypeId {
            get {
                return this.ItmTypeIdField;
            }
            set {
                if ((this.ItmTypeIdField.Equals(value) != true)) {
                    this.ItmTypeIdField = value;
                    this.RaisePropertyChanged("ItmTypeId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=26)]
        public decimal IvcBonus {
            get {
                return this.IvcBonusField;
            }
            set {
                if ((this.IvcBonusField.Equals(value) != true)) {
                    this.IvcBonusField = value;
                    this.RaisePropertyChanged("IvcBonus");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=27)]
        public string IvcBonusD {
            get {
                return this.IvcBonusDField;
            }
            set {
                if ((object.ReferenceEquals(this.IvcBonusDField, value) != true)) {
                    this.IvcBonusDField = value;
                    this.RaisePropertyChanged("IvcBonusD");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=28)]
        public decimal IvcPrice {
            get {
                return this.IvcPriceField;
            }
            set {
                if ((this.IvcPriceField.Equals(value) != true)) {
                    this.IvcPriceField = value;
                    this.RaisePropertyChanged("IvcPrice");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=29)]
        public decimal IvcPrice62 {
            get {
                return this.IvcPrice62Field;
            }
            set {
                if ((this.IvcPrice62Field.Equals(value) != true)) {
                    this.IvcPrice62Field = value;
                    this.RaisePropertyChanged("IvcPrice62");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=30)]
        public decimal IvcQtyId {
            get {
                return this.IvcQtyIdField;
            }
            set {
                if ((this.IvcQtyIdField.Equals(value) != true)) {
                    this.IvcQtyIdField = value;
                    this.RaisePropertyChanged("IvcQtyId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=31)]
        public decimal IvcQtyId2 {
            get {
                return this.IvcQtyId2Field;
            }
            set {
                if ((this.IvcQtyId2Field.Equals(value) != true)) {
                    this.IvcQtyId2Field = value;
                    this.RaisePropertyChanged("IvcQtyId2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=32)]
        public decimal IvcQtyId3 {
            get {
                return this.IvcQtyId3Field;
            }
            set {
                if ((this.IvcQtyId3Field.Equals(value) != true)) {
                    this.IvcQtyId3Field = value;
                    this.RaisePropertyChanged("IvcQtyId3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=33)]
        public decimal IvcQtyId2R {
            get {
                return this.IvcQtyId2RField;
            }
            set {
                if ((this.IvcQtyId2RField.Equals(value) != true)) {
                    this.IvcQtyId2RField = value;
                    this.RaisePropertyChanged("IvcQtyId2R");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=34)]
        public string IvcQtyName {
            get {
                return this.IvcQtyNameField;
            }
            set {
                if ((object.ReferenceEquals(this.IvcQtyNameField, value) != true)) {
                    this.IvcQtyNameField = value;
                    this.RaisePropertyChanged("IvcQtyName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=35)]
        public string IvcQtyName2 {
            get {
                return this.IvcQtyName2Field;
            }
            set {
                if ((object.ReferenceEquals(this.IvcQtyName2Field, value) != true)) {
                    this.IvcQtyName2Field = value;
                    this.RaisePropertyChanged("IvcQtyName2");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=36)]
        public decimal IvcSpecialPrice {
            get {
                return this.IvcSpecialPriceField;
            }
            set {
                if ((this.IvcSpecialPriceField.Equals(value) != true)) {
                    this.IvcSpecialPriceField = value;
                    this.RaisePropertyChanged("IvcSpecialPrice");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=37)]
        public decimal IvcTotalQty {
            get {
                return this.IvcTotalQtyField;
            }
            set {
                if ((this.IvcTotalQtyField.Equals(value) != true)) {
                    this.IvcTotalQtyField = value;
                    this.RaisePropertyChanged("IvcTotalQty");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=38)]
        public decimal IvcVal {
            get {
                return this.IvcValField;
            }
            set {
                if ((this.IvcValField.Equals(value) != true)) {
                    this.IvcValField = value;
                    this.RaisePropertyChanged("IvcVal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=39)]
        public decimal IvcVal2 {
            get {
                return this.IvcVal2Field;
            }
            set {
                if ((this.IvcVal2Field.Equals(value) != true)) {
                    this.IvcVal2Field = value;
                    this.RaisePropertyChanged("IvcVal2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=40)]
        public decimal IvcVal62 {
            get {
                return this.IvcVal62Field;
            }
            set {
                if ((this.IvcVal62Field.Equals(value) != true)) {
                    this.IvcVal62Field = value;
                    this.RaisePropertyChanged("IvcVal62");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=41)]
        public decimal IvcWeight {
            get {
                return this.IvcWeightField;
            }
            set {
                if ((this.IvcWeightField.Equals(value) != true)) {
                    this.IvcWeightField = value;
                    this.RaisePropertyChanged("IvcWeight");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=42)]
        public decimal Status {
            get {
                return this.StatusField;
            }
            set {
                if ((this.StatusField.Equals(value) != true)) {
                    this.StatusField = value;
                    this.RaisePropertyChanged("Status");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="InvoiceExcelItem", Namespace="HIT.Entities.OtherEntities")]
    [System.SerializableAttribute()]
    public partial class InvoiceExcelItem : RENVAREX.Silverlight.InvInvoicesService.InvoicesD_Items {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ExcelLineNumField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private RENVAREX.Entities.OtherEntities.ExcelRowError ExcelRowErrPropField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NoMsgField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public new System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public decimal ExcelLineNum {
            get {
                return this.ExcelLineNumField;
            }
            set {
                if ((this.ExcelLineNumField.Equals(value) != true)) {
                    this.ExcelLineNumField = value;
                    this.RaisePropertyChanged("ExcelLineNum");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public RENVAREX.Entities.OtherEntities.ExcelRowError ExcelRowErrProp {
            get {
                return this.ExcelRowErrPropField;
            }
            set {
                if ((object.ReferenceEquals(this.ExcelRowErrPropField, value) != true)) {
                    this.ExcelRowErrPropField = value;
                    this.RaisePropertyChanged("ExcelRowErrProp");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public string No {
            get {
                return this.NoField;
            }
            set {
                if ((object.ReferenceEquals(this.NoField, value) != true)) {
                    this.NoField = value;
                    this.RaisePropertyChanged("No");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public string NoMsg {
            get {
                return this.NoMsgField;
            }
            set {
                if ((object.ReferenceEquals(this.NoMsgField, value) != true)) {
                    this.NoMsgField = value;
                    this.RaisePropertyChanged("NoMsg");
                }
            }
        }
    }
}

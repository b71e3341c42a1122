namespace RENVAREX.Silverlight.InvInvoicesService {
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReceiptFromCashierD", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database.OtherEntities")]
    public partial class ReceiptFromCashierD : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private string Acc_Name_AField;
        
        private string Acc_Name_EField;
        
        private string Acc_NumField;
        
        private System.Nullable<double> Amount_DField;
        
        private System.Nullable<decimal> Csh_Box_IdField;
        
        private string Note_DField;
        
        private System.Nullable<int> Out_In_FlagField;
        
        private string Type_DField;
        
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
        public System.Nullable<double> Amount_D {
            get {
                return this.Amount_DField;
            }
            set {
                if ((this.Amount_DField.Equals(value) != true)) {
                    this.Amount_DField = value;
                    this.RaisePropertyChanged("Amount_D");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Note_D {
            get {
                return this.Note_DField;
            }
            set {
                if ((object.ReferenceEquals(this.Note_DField, value) != true)) {
                    this.Note_DField = value;
                    this.RaisePropertyChanged("Note_D");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Out_In_Flag {
            get {
                return this.Out_In_FlagField;
            }
            set {
                if ((this.Out_In_FlagField.Equals(value) != true)) {
                    this.Out_In_FlagField = value;
                    this.RaisePropertyChanged("Out_In_Flag");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Type_D {
            get {
                return this.Type_DField;
            }
            set {
                if ((object.ReferenceEquals(this.Type_DField, value) != true)) {
                    this.Type_DField = value;
                    this.RaisePropertyChanged("Type_D");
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

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TotalInvoices", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database.OtherEntities")]
    public partial class TotalInvoices : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_Guide_Id_Cash_AccField;
        
        private string Cost_Center_Name_AField;
        
        private string Cost_Center_Name_EField;
        
        private System.Nullable<double> Invd_Discount_SubField;
        
        private System.Nullable<double> Invd_PacketField;
        
        private System.Nullable<double> Invd_PriceField;
        
        private System.Nullable<double> Invd_Price_AllField;
        
        private System.Nullable<double> Invd_QuantityField;
        
        private System.Nullable<double> Invd_TotalField;
        
        private System.Nullable<double> Invd_Total_Before_TaxField;
        
        private System.Nullable<double> Invd_Total_TaxField;
        
        private System.Nullable<decimal> Itm_IdField;
        
        private string Itm_Name_AField;
        
        private string Itm_Name_EField;
        
        private string Itm_NumField;
        
        private System.Nullable<decimal> Tax_IdField;
        
        private System.Nullable<decimal> Unit_IdField;
        
        private System.Nullable<decimal> Vchr_Type_IdField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Cost_Center_Name_A {
            get {
                return this.Cost_Center_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Cost_Center_Name_AField, value) != true)) {
                    this.Cost_Center_Name_AField = value;
                    this.RaisePropertyChanged("Cost_Center_Name_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Cost_Center_Name_E {
            get {
                return this.Cost_Center_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Cost_Center_Name_EField, value) != true)) {
                    this.Cost_Center_Name_EField = value;
                    this.RaisePropertyChanged("Cost_Center_Name_E");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OperationReVal", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database.OtherEntities")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(OperationReValOfArrayOfInvOfferSettingsuLw_P3gPH))]
    public partial class OperationReVal : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool IsSuccessField;
        
        private System.Collections.ObjectModel.ObservableCollection<ErrorItem> LstErrorItemField;
        
        private System.Collections.Generic.Dictionary<string, string> OtherField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsSuccess {
            get {
                return this.IsSuccessField;
            }
            set {
                if ((this.IsSuccessField.Equals(value) != true)) {
                    this.IsSuccessField = value;
                    this.RaisePropertyChanged("IsSuccess");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<ErrorItem> LstErrorItem {
            get {
                return this.LstErrorItemField;
            }
            set {
                if ((object.ReferenceEquals(this.LstErrorItemField, value) != true)) {
                    this.LstErrorItemField = value;
                    this.RaisePropertyChanged("LstErrorItem");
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

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OperationReValOfArrayOfInvOfferSettingsuLw_P3gPH", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database.OtherEntities")]
    public partial class OperationReValOfArrayOfInvOfferSettingsuLw_P3gPH : OperationReVal {
        
        private System.Collections.ObjectModel.ObservableCollection<InvOfferSettings> ValField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<InvOfferSettings> Val {
            get {
                return this.ValField;
            }
            set {
                if ((object.ReferenceEquals(this.ValField, value) != true)) {
                    this.ValField = value;
                    this.RaisePropertyChanged("Val");
                }
            }
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ErrorItem", Namespace="http://schemas.datacontract.org/2004/07/HIT")]
    public partial class ErrorItem : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string DescriptionField;
        
        private int NumField;
        
        private int NumSub1Field;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.DescriptionField, value) != true)) {
                    this.DescriptionField = value;
                    this.RaisePropertyChanged("Description");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Num {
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
        public int NumSub1 {
            get {
                return this.NumSub1Field;
            }
            set {
                if ((this.NumSub1Field.Equals(value) != true)) {
                    this.NumSub1Field = value;
                    this.RaisePropertyChanged("NumSub1");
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

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InvHousekeeper_Acc", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
    public partial class InvHousekeeper_Acc : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private string Acc_Name_AField;
        
        private string Acc_Name_EField;
        
        private System.Nullable<decimal> Cur_IdField;
        
        private System.Nullable<double> Inv_Hk_AmountField;
        
        private System.Nullable<double> Inv_Hk_F_AmountField;
        
        private System.Nullable<decimal> Inv_Hk_IdField;
        
        private System.Nullable<double> Inv_Hk_Rate_AmountField;
        
        private System.Nullable<decimal> Inv_IdField;
        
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
        public System.Nullable<double> Inv_Hk_Amount {
            get {
                return this.Inv_Hk_AmountField;
            }
            set {
                if ((this.Inv_Hk_AmountField.Equals(value) != true)) {
                    this.Inv_Hk_AmountField = value;
                    this.RaisePropertyChanged("Inv_Hk_Amount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inv_Hk_F_Amount {
            get {
                return this.Inv_Hk_F_AmountField;
            }
            set {
                if ((this.Inv_Hk_F_AmountField.Equals(value) != true)) {
                    this.Inv_Hk_F_AmountField = value;
                    this.RaisePropertyChanged("Inv_Hk_F_Amount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Inv_Hk_Id {
            get {
                return this.Inv_Hk_IdField;
            }
            set {
                if ((this.Inv_Hk_IdField.Equals(value) != true)) {
                    this.Inv_Hk_IdField = value;
                    this.RaisePropertyChanged("Inv_Hk_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inv_Hk_Rate_Amount {
            get {
                return this.Inv_Hk_Rate_AmountField;
            }
            set {
                if ((this.Inv_Hk_Rate_AmountField.Equals(value) != true)) {
                    this.Inv_Hk_Rate_AmountField = value;
                    this.RaisePropertyChanged("Inv_Hk_Rate_Amount");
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

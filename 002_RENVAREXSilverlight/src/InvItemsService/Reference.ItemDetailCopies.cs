#pragma warning disable 1591
namespace RENVAREX.Silverlight.InvItemsService {
    using System.Runtime.Serialization;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InvItemsOffer", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.INV")]
    public partial class InvItemsOffer : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Itm_IdField;
        
        private System.Nullable<double> Itm_Ofr_Dis_AmountField;
        
        private System.Nullable<double> Itm_Ofr_Dis_PointField;
        
        private string Itm_Ofr_End_DateField;
        
        private System.Nullable<decimal> Itm_Ofr_IdField;
        
        private System.Nullable<double> Itm_Ofr_QuantityField;
        
        private string Itm_Ofr_Start_DateField;
        
        private string Last_Modified_DateField;
        
        private System.Nullable<decimal> Unit_IdField;
        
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
        public System.Nullable<double> Itm_Ofr_Dis_Amount {
            get {
                return this.Itm_Ofr_Dis_AmountField;
            }
            set {
                if ((this.Itm_Ofr_Dis_AmountField.Equals(value) != true)) {
                    this.Itm_Ofr_Dis_AmountField = value;
                    this.RaisePropertyChanged("Itm_Ofr_Dis_Amount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Itm_Ofr_Dis_Point {
            get {
                return this.Itm_Ofr_Dis_PointField;
            }
            set {
                if ((this.Itm_Ofr_Dis_PointField.Equals(value) != true)) {
                    this.Itm_Ofr_Dis_PointField = value;
                    this.RaisePropertyChanged("Itm_Ofr_Dis_Point");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Itm_Ofr_End_Date {
            get {
                return this.Itm_Ofr_End_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Itm_Ofr_End_DateField, value) != true)) {
                    this.Itm_Ofr_End_DateField = value;
                    this.RaisePropertyChanged("Itm_Ofr_End_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Itm_Ofr_Id {
            get {
                return this.Itm_Ofr_IdField;
            }
            set {
                if ((this.Itm_Ofr_IdField.Equals(value) != true)) {
                    this.Itm_Ofr_IdField = value;
                    this.RaisePropertyChanged("Itm_Ofr_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Itm_Ofr_Quantity {
            get {
                return this.Itm_Ofr_QuantityField;
            }
            set {
                if ((this.Itm_Ofr_QuantityField.Equals(value) != true)) {
                    this.Itm_Ofr_QuantityField = value;
                    this.RaisePropertyChanged("Itm_Ofr_Quantity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Itm_Ofr_Start_Date {
            get {
                return this.Itm_Ofr_Start_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Itm_Ofr_Start_DateField, value) != true)) {
                    this.Itm_Ofr_Start_DateField = value;
                    this.RaisePropertyChanged("Itm_Ofr_Start_Date");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="InvItemsAccRef", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.INV")]
    public partial class InvItemsAccRef : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private System.Nullable<decimal> Acc_Id_2Field;
        
        private System.Nullable<decimal> Acc_Id_ExportField;
        
        private System.Nullable<decimal> Acc_Id_Export_2Field;
        
        private System.Nullable<double> Itm_Acc_Ref_AmountField;
        
        private System.Nullable<decimal> Itm_Acc_Ref_IdField;
        
        private System.Nullable<decimal> Itm_IdField;
        
        private System.Nullable<decimal> Vchr_Type_IdField;
        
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
        public System.Nullable<decimal> Itm_Acc_Ref_Id {
            get {
                return this.Itm_Acc_Ref_IdField;
            }
            set {
                if ((this.Itm_Acc_Ref_IdField.Equals(value) != true)) {
                    this.Itm_Acc_Ref_IdField = value;
                    this.RaisePropertyChanged("Itm_Acc_Ref_Id");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InvAdditionalItems", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.INV")]
    public partial class InvAdditionalItems : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Add_Itm_AdjectiveField;
        
        private string Add_Itm_Adjective_EField;
        
        private System.Nullable<decimal> Add_Itm_IdField;
        
        private System.Nullable<double> Add_Itm_PriceField;
        
        private System.Nullable<double> Add_Itm_QuantityField;
        
        private System.Nullable<decimal> Com_Id_Additional_TypeField;
        
        private System.Nullable<decimal> Itm_IdField;
        
        private System.Nullable<decimal> Itm_Main_IdField;
        
        private System.Nullable<decimal> Unit_IdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Add_Itm_Adjective {
            get {
                return this.Add_Itm_AdjectiveField;
            }
            set {
                if ((object.ReferenceEquals(this.Add_Itm_AdjectiveField, value) != true)) {
                    this.Add_Itm_AdjectiveField = value;
                    this.RaisePropertyChanged("Add_Itm_Adjective");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Add_Itm_Adjective_E {
            get {
                return this.Add_Itm_Adjective_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Add_Itm_Adjective_EField, value) != true)) {
                    this.Add_Itm_Adjective_EField = value;
                    this.RaisePropertyChanged("Add_Itm_Adjective_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Add_Itm_Id {
            get {
                return this.Add_Itm_IdField;
            }
            set {
                if ((this.Add_Itm_IdField.Equals(value) != true)) {
                    this.Add_Itm_IdField = value;
                    this.RaisePropertyChanged("Add_Itm_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Add_Itm_Price {
            get {
                return this.Add_Itm_PriceField;
            }
            set {
                if ((this.Add_Itm_PriceField.Equals(value) != true)) {
                    this.Add_Itm_PriceField = value;
                    this.RaisePropertyChanged("Add_Itm_Price");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Add_Itm_Quantity {
            get {
                return this.Add_Itm_QuantityField;
            }
            set {
                if ((this.Add_Itm_QuantityField.Equals(value) != true)) {
                    this.Add_Itm_QuantityField = value;
                    this.RaisePropertyChanged("Add_Itm_Quantity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_Additional_Type {
            get {
                return this.Com_Id_Additional_TypeField;
            }
            set {
                if ((this.Com_Id_Additional_TypeField.Equals(value) != true)) {
                    this.Com_Id_Additional_TypeField = value;
                    this.RaisePropertyChanged("Com_Id_Additional_Type");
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
        public System.Nullable<decimal> Itm_Main_Id {
            get {
                return this.Itm_Main_IdField;
            }
            set {
                if ((this.Itm_Main_IdField.Equals(value) != true)) {
                    this.Itm_Main_IdField = value;
                    this.RaisePropertyChanged("Itm_Main_Id");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="InvItemsOrderLimit", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.INV")]
    public partial class InvItemsOrderLimit : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Itm_IdField;
        
        private System.Nullable<decimal> Itm_Ordr_Lmt_IdField;
        
        private System.Nullable<double> Itm_Ordr_Lmt_Quantity_MaxField;
        
        private System.Nullable<double> Itm_Ordr_Lmt_Quantity_MinField;
        
        private string Last_Modified_DateField;
        
        private System.Nullable<decimal> Stor_IdField;
        
        private System.Nullable<decimal> Unit_IdField;
        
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
        public System.Nullable<decimal> Itm_Ordr_Lmt_Id {
            get {
                return this.Itm_Ordr_Lmt_IdField;
            }
            set {
                if ((this.Itm_Ordr_Lmt_IdField.Equals(value) != true)) {
                    this.Itm_Ordr_Lmt_IdField = value;
                    this.RaisePropertyChanged("Itm_Ordr_Lmt_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Itm_Ordr_Lmt_Quantity_Max {
            get {
                return this.Itm_Ordr_Lmt_Quantity_MaxField;
            }
            set {
                if ((this.Itm_Ordr_Lmt_Quantity_MaxField.Equals(value) != true)) {
                    this.Itm_Ordr_Lmt_Quantity_MaxField = value;
                    this.RaisePropertyChanged("Itm_Ordr_Lmt_Quantity_Max");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Itm_Ordr_Lmt_Quantity_Min {
            get {
                return this.Itm_Ordr_Lmt_Quantity_MinField;
            }
            set {
                if ((this.Itm_Ordr_Lmt_Quantity_MinField.Equals(value) != true)) {
                    this.Itm_Ordr_Lmt_Quantity_MinField = value;
                    this.RaisePropertyChanged("Itm_Ordr_Lmt_Quantity_Min");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="InvItemsUnitsBarcode", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.INV")]
    public partial class InvItemsUnitsBarcode : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Itm_IdField;
        
        private string Itm_Unit_Bcd_BarcodeField;
        
        private System.Nullable<int> Itm_Unit_Bcd_Default_FlagField;
        
        private System.Nullable<decimal> Itm_Unit_Bcd_IdField;
        
        private string Itm_Unit_Bcd_KeyField;
        
        private System.Nullable<int> Itm_Unit_Bcd_Not_ActiveField;
        
        private string Itm_Unit_Bcd_NoteField;
        
        private string Last_Modified_DateField;
        
        private System.Nullable<decimal> Unit_IdField;
        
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
        public string Itm_Unit_Bcd_Barcode {
            get {
                return this.Itm_Unit_Bcd_BarcodeField;
            }
            set {
                if ((object.ReferenceEquals(this.Itm_Unit_Bcd_BarcodeField, value) != true)) {
                    this.Itm_Unit_Bcd_BarcodeField = value;
                    this.RaisePropertyChanged("Itm_Unit_Bcd_Barcode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Itm_Unit_Bcd_Default_Flag {
            get {
                return this.Itm_Unit_Bcd_Default_FlagField;
            }
            set {
                if ((this.Itm_Unit_Bcd_Default_FlagField.Equals(value) != true)) {
                    this.Itm_Unit_Bcd_Default_FlagField = value;
                    this.RaisePropertyChanged("Itm_Unit_Bcd_Default_Flag");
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
        public string Itm_Unit_Bcd_Key {
            get {
                return this.Itm_Unit_Bcd_KeyField;
            }
            set {
                if ((object.ReferenceEquals(this.Itm_Unit_Bcd_KeyField, value) != true)) {
                    this.Itm_Unit_Bcd_KeyField = value;
                    this.RaisePropertyChanged("Itm_Unit_Bcd_Key");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Itm_Unit_Bcd_Not_Active {
            get {
                return this.Itm_Unit_Bcd_Not_ActiveField;
            }
            set {
                if ((this.Itm_Unit_Bcd_Not_ActiveField.Equals(value) != true)) {
                    this.Itm_Unit_Bcd_Not_ActiveField = value;
                    this.RaisePropertyChanged("Itm_Unit_Bcd_Not_Active");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Itm_Unit_Bcd_Note {
            get {
                return this.Itm_Unit_Bcd_NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.Itm_Unit_Bcd_NoteField, value) != true)) {
                    this.Itm_Unit_Bcd_NoteField = value;
                    this.RaisePropertyChanged("Itm_Unit_Bcd_Note");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="InvItemsOfferUnits", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.INV")]
    public partial class InvItemsOfferUnits : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Itm_IdField;
        
        private System.Nullable<decimal> Itm_Ofr_Unt_IdField;
        
        private string Last_Modified_DateField;
        
        private System.Nullable<decimal> Unit_IdField;
        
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
        public System.Nullable<decimal> Itm_Ofr_Unt_Id {
            get {
                return this.Itm_Ofr_Unt_IdField;
            }
            set {
                if ((this.Itm_Ofr_Unt_IdField.Equals(value) != true)) {
                    this.Itm_Ofr_Unt_IdField = value;
                    this.RaisePropertyChanged("Itm_Ofr_Unt_Id");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="InvItemsMarketCost", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.INV")]
    public partial class InvItemsMarketCost : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<double> Inv_Itm_Mrkt_Cst_CostField;
        
        private decimal Inv_Itm_Mrkt_Cst_IdField;
        
        private System.Nullable<decimal> Itm_IdField;
        
        private System.Nullable<decimal> Year_IdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inv_Itm_Mrkt_Cst_Cost {
            get {
                return this.Inv_Itm_Mrkt_Cst_CostField;
            }
            set {
                if ((this.Inv_Itm_Mrkt_Cst_CostField.Equals(value) != true)) {
                    this.Inv_Itm_Mrkt_Cst_CostField = value;
                    this.RaisePropertyChanged("Inv_Itm_Mrkt_Cst_Cost");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Inv_Itm_Mrkt_Cst_Id {
            get {
                return this.Inv_Itm_Mrkt_Cst_IdField;
            }
            set {
                if ((this.Inv_Itm_Mrkt_Cst_IdField.Equals(value) != true)) {
                    this.Inv_Itm_Mrkt_Cst_IdField = value;
                    this.RaisePropertyChanged("Inv_Itm_Mrkt_Cst_Id");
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

#pragma warning restore 1591

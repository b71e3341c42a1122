namespace RENVAREX.Silverlight.InvInvoicesService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InvOfferSettings", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.INV")]
    public partial class InvOfferSettings : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<double> Discount_Per_UnitField;
        
        private System.Nullable<double> Discount_PercField;
        
        private System.Nullable<int> Group_SingleField;
        
        private System.Nullable<decimal> Itm_IdField;
        
        private System.Nullable<decimal> Itm_Id_MainField;
        
        private string Itm_Name_AField;
        
        private string Itm_Name_A_MainField;
        
        private string Itm_Name_EField;
        
        private string Itm_Name_E_MainField;
        
        private string Itm_NumField;
        
        private string Itm_OrderKeyField;
        
        private System.Nullable<int> Itm_TypeField;
        
        private string Itm_Unit_BarcodeField;
        
        private string Itm_Unit_NoteField;
        
        private System.Nullable<double> Itm_Unit_PacketField;
        
        private System.Nullable<double> Itm_Unit_PriceField;
        
        private string Last_Modified_DateField;
        
        private string Offer_End_DateField;
        
        private decimal Offer_Group_IdField;
        
        private decimal Offer_IdField;
        
        private string Offer_NameField;
        
        private System.Nullable<double> Offer_PriceField;
        
        private string Offer_Start_DateField;
        
        private System.Nullable<double> QuantityField;
        
        private System.Nullable<decimal> Stor_IdField;
        
        private System.Nullable<double> Total_AmountField;
        
        private System.Nullable<double> Total_PriceField;
        
        private System.Nullable<decimal> Unit_IdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Discount_Per_Unit {
            get {
                return this.Discount_Per_UnitField;
            }
            set {
                if ((this.Discount_Per_UnitField.Equals(value) != true)) {
                    this.Discount_Per_UnitField = value;
                    this.RaisePropertyChanged("Discount_Per_Unit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Discount_Perc {
            get {
                return this.Discount_PercField;
            }
            set {
                if ((this.Discount_PercField.Equals(value) != true)) {
                    this.Discount_PercField = value;
                    this.RaisePropertyChanged("Discount_Perc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Group_Single {
            get {
                return this.Group_SingleField;
            }
            set {
                if ((this.Group_SingleField.Equals(value) != true)) {
                    this.Group_SingleField = value;
                    this.RaisePropertyChanged("Group_Single");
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
        public System.Nullable<decimal> Itm_Id_Main {
            get {
                return this.Itm_Id_MainField;
            }
            set {
                if ((this.Itm_Id_MainField.Equals(value) != true)) {
                    this.Itm_Id_MainField = value;
                    this.RaisePropertyChanged("Itm_Id_Main");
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
        public string Itm_Name_A_Main {
            get {
                return this.Itm_Name_A_MainField;
            }
            set {
                if ((object.ReferenceEquals(this.Itm_Name_A_MainField, value) != true)) {
                    this.Itm_Name_A_MainField = value;
                    this.RaisePropertyChanged("Itm_Name_A_Main");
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
        public string Itm_Name_E_Main {
            get {
                return this.Itm_Name_E_MainField;
            }
            set {
                if ((object.ReferenceEquals(this.Itm_Name_E_MainField, value) != true)) {
                    this.Itm_Name_E_MainField = value;
                    this.RaisePropertyChanged("Itm_Name_E_Main");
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
        public string Itm_OrderKey {
            get {
                return this.Itm_OrderKeyField;
            }
            set {
                if ((object.ReferenceEquals(this.Itm_OrderKeyField, value) != true)) {
                    this.Itm_OrderKeyField = value;
                    this.RaisePropertyChanged("Itm_OrderKey");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Itm_Type {
            get {
                return this.Itm_TypeField;
            }
            set {
                if ((this.Itm_TypeField.Equals(value) != true)) {
                    this.Itm_TypeField = value;
                    this.RaisePropertyChanged("Itm_Type");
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
        public string Itm_Unit_Note {
            get {
                return this.Itm_Unit_NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.Itm_Unit_NoteField, value) != true)) {
                    this.Itm_Unit_NoteField = value;
                    this.RaisePropertyChanged("Itm_Unit_Note");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Itm_Unit_Packet {
            get {
                return this.Itm_Unit_PacketField;
            }
            set {
                if ((this.Itm_Unit_PacketField.Equals(value) != true)) {
                    this.Itm_Unit_PacketField = value;
                    this.RaisePropertyChanged("Itm_Unit_Packet");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Itm_Unit_Price {
            get {
                return this.Itm_Unit_PriceField;
            }
            set {
                if ((this.Itm_Unit_PriceField.Equals(value) != true)) {
                    this.Itm_Unit_PriceField = value;
                    this.RaisePropertyChanged("Itm_Unit_Price");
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
        public string Offer_End_Date {
            get {
                return this.Offer_End_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Offer_End_DateField, value) != true)) {
                    this.Offer_End_DateField = value;
                    this.RaisePropertyChanged("Offer_End_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Offer_Group_Id {
            get {
                return this.Offer_Group_IdField;
            }
            set {
                if ((this.Offer_Group_IdField.Equals(value) != true)) {
                    this.Offer_Group_IdField = value;
                    this.RaisePropertyChanged("Offer_Group_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Offer_Id {
            get {
                return this.Offer_IdField;
            }
            set {
                if ((this.Offer_IdField.Equals(value) != true)) {
                    this.Offer_IdField = value;
                    this.RaisePropertyChanged("Offer_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Offer_Name {
            get {
                return this.Offer_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Offer_NameField, value) != true)) {
                    this.Offer_NameField = value;
                    this.RaisePropertyChanged("Offer_Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Offer_Price {
            get {
                return this.Offer_PriceField;
            }
            set {
                if ((this.Offer_PriceField.Equals(value) != true)) {
                    this.Offer_PriceField = value;
                    this.RaisePropertyChanged("Offer_Price");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Offer_Start_Date {
            get {
                return this.Offer_Start_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Offer_Start_DateField, value) != true)) {
                    this.Offer_Start_DateField = value;
                    this.RaisePropertyChanged("Offer_Start_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Quantity {
            get {
                return this.QuantityField;
            }
            set {
                if ((this.QuantityField.Equals(value) != true)) {
                    this.QuantityField = value;
                    this.RaisePropertyChanged("Quantity");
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
        public System.Nullable<double> Total_Amount {
            get {
                return this.Total_AmountField;
            }
            set {
                if ((this.Total_AmountField.Equals(value) != true)) {
                    this.Total_AmountField = value;
                    this.RaisePropertyChanged("Total_Amount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Total_Price {
            get {
                return this.Total_PriceField;
            }
            set {
                if ((this.Total_PriceField.Equals(value) != true)) {
                    this.Total_PriceField = value;
                    this.RaisePropertyChanged("Total_Price");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="InvItemStorePrices", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.INV")]
    public partial class InvItemStorePrices : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> IISP_IdField;
        
        private string Item_NameField;
        
        private string Item_NumField;
        
        private System.Nullable<decimal> Itm_IdField;
        
        private string Itm_OrderkeyField;
        
        private decimal Itm_Unit_IdField;
        
        private System.Nullable<int> Itm_Unit_Is_DefaultField;
        
        private string Itm_Unit_KeyField;
        
        private string Itm_Unit_NoteField;
        
        private System.Nullable<double> Itm_Unit_PacketField;
        
        private System.Nullable<double> Itm_Unit_Price1Field;
        
        private System.Nullable<double> Itm_Unit_Price2Field;
        
        private System.Nullable<double> Itm_Unit_Price3Field;
        
        private System.Nullable<double> Itm_Unit_Price4Field;
        
        private string Last_Modified_DateField;
        
        private System.Nullable<decimal> Stor_IdField;
        
        private string Stor_Name_AField;
        
        private string Stor_Name_EField;
        
        private System.Nullable<decimal> Unit_IdField;
        
        private string Unit_NameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> IISP_Id {
            get {
                return this.IISP_IdField;
            }
            set {
                if ((this.IISP_IdField.Equals(value) != true)) {
                    this.IISP_IdField = value;
                    this.RaisePropertyChanged("IISP_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Item_Name {
            get {
                return this.Item_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Item_NameField, value) != true)) {
                    this.Item_NameField = value;
                    this.RaisePropertyChanged("Item_Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Item_Num {
            get {
                return this.Item_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Item_NumField, value) != true)) {
                    this.Item_NumField = value;
                    this.RaisePropertyChanged("Item_Num");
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
        public string Itm_Orderkey {
            get {
                return this.Itm_OrderkeyField;
            }
            set {
                if ((object.ReferenceEquals(this.Itm_OrderkeyField, value) != true)) {
                    this.Itm_OrderkeyField = value;
                    this.RaisePropertyChanged("Itm_Orderkey");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Itm_Unit_Id {
            get {
                return this.Itm_Unit_IdField;
            }
            set {
                if ((this.Itm_Unit_IdField.Equals(value) != true)) {
                    this.Itm_Unit_IdField = value;
                    this.RaisePropertyChanged("Itm_Unit_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Itm_Unit_Is_Default {
            get {
                return this.Itm_Unit_Is_DefaultField;
            }
            set {
                if ((this.Itm_Unit_Is_DefaultField.Equals(value) != true)) {
                    this.Itm_Unit_Is_DefaultField = value;
                    this.RaisePropertyChanged("Itm_Unit_Is_Default");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Itm_Unit_Key {
            get {
                return this.Itm_Unit_KeyField;
            }
            set {
                if ((object.ReferenceEquals(this.Itm_Unit_KeyField, value) != true)) {
                    this.Itm_Unit_KeyField = value;
                    this.RaisePropertyChanged("Itm_Unit_Key");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Itm_Unit_Note {
            get {
                return this.Itm_Unit_NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.Itm_Unit_NoteField, value) != true)) {
                    this.Itm_Unit_NoteField = value;
                    this.RaisePropertyChanged("Itm_Unit_Note");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Itm_Unit_Packet {
            get {
                return this.Itm_Unit_PacketField;
            }
            set {
                if ((this.Itm_Unit_PacketField.Equals(value) != true)) {
                    this.Itm_Unit_PacketField = value;
                    this.RaisePropertyChanged("Itm_Unit_Packet");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Itm_Unit_Price1 {
            get {
                return this.Itm_Unit_Price1Field;
            }
            set {
                if ((this.Itm_Unit_Price1Field.Equals(value) != true)) {
                    this.Itm_Unit_Price1Field = value;
                    this.RaisePropertyChanged("Itm_Unit_Price1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Itm_Unit_Price2 {
            get {
                return this.Itm_Unit_Price2Field;
            }
            set {
                if ((this.Itm_Unit_Price2Field.Equals(value) != true)) {
                    this.Itm_Unit_Price2Field = value;
                    this.RaisePropertyChanged("Itm_Unit_Price2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Itm_Unit_Price3 {
            get {
                return this.Itm_Unit_Price3Field;
            }
            set {
                if ((this.Itm_Unit_Price3Field.Equals(value) != true)) {
                    this.Itm_Unit_Price3Field = value;
                    this.RaisePropertyChanged("Itm_Unit_Price3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Itm_Unit_Price4 {
            get {
                return this.Itm_Unit_Price4Field;
            }
            set {
                if ((this.Itm_Unit_Price4Field.Equals(value) != true)) {
                    this.Itm_Unit_Price4Field = value;
                    this.RaisePropertyChanged("Itm_Unit_Price4");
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
        public string Stor_Name_A {
            get {
                return this.Stor_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Stor_Name_AField, value) != true)) {
                    this.Stor_Name_AField = value;
                    this.RaisePropertyChanged("Stor_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Stor_Name_E {
            get {
                return this.Stor_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Stor_Name_EField, value) != true)) {
                    this.Stor_Name_EField = value;
                    this.RaisePropertyChanged("Stor_Name_E");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Unit_Name {
            get {
                return this.Unit_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Unit_NameField, value) != true)) {
                    this.Unit_NameField = value;
                    this.RaisePropertyChanged("Unit_Name");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="InvPosUserAdmin", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.INV")]
    public partial class InvPosUserAdmin : object, System.ComponentModel.INotifyPropertyChanged {
        
        private decimal Pos_User_Admin_IdField;
        
        private string Pos_User_Admin_PassField;
        
        private string Pos_User_Admin_Pass2Field;
        
        private string Pos_User_Admin_Pass3Field;
        
        private System.Nullable<decimal> UseridField;
        
        private string UsernameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Pos_User_Admin_Id {
            get {
                return this.Pos_User_Admin_IdField;
            }
            set {
                if ((this.Pos_User_Admin_IdField.Equals(value) != true)) {
                    this.Pos_User_Admin_IdField = value;
                    this.RaisePropertyChanged("Pos_User_Admin_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Pos_User_Admin_Pass {
            get {
                return this.Pos_User_Admin_PassField;
            }
            set {
                if ((object.ReferenceEquals(this.Pos_User_Admin_PassField, value) != true)) {
                    this.Pos_User_Admin_PassField = value;
                    this.RaisePropertyChanged("Pos_User_Admin_Pass");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Pos_User_Admin_Pass2 {
            get {
                return this.Pos_User_Admin_Pass2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Pos_User_Admin_Pass2Field, value) != true)) {
                    this.Pos_User_Admin_Pass2Field = value;
                    this.RaisePropertyChanged("Pos_User_Admin_Pass2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Pos_User_Admin_Pass3 {
            get {
                return this.Pos_User_Admin_Pass3Field;
            }
            set {
                if ((object.ReferenceEquals(this.Pos_User_Admin_Pass3Field, value) != true)) {
                    this.Pos_User_Admin_Pass3Field = value;
                    this.RaisePropertyChanged("Pos_User_Admin_Pass3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Userid {
            get {
                return this.UseridField;
            }
            set {
                if ((this.UseridField.Equals(value) != true)) {
                    this.UseridField = value;
                    this.RaisePropertyChanged("Userid");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Username {
            get {
                return this.UsernameField;
            }
            set {
                if ((object.ReferenceEquals(this.UsernameField, value) != true)) {
                    this.UsernameField = value;
                    this.RaisePropertyChanged("Username");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="InvPosAccOtherEntity", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database.OtherEntities")]
    public partial class InvPosAccOtherEntity : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private System.Nullable<decimal> Acc_Id2Field;
        
        private string Acc_Name_AField;
        
        private string Acc_Name_EField;
        
        private string Acc_NumField;
        
        private System.Nullable<decimal> Inv_IdField;
        
        private System.Nullable<double> Inv_Pos_Acc_Other_AmountField;
        
        private System.Nullable<decimal> Inv_Pos_Acc_Other_IdField;
        
        private System.Nullable<double> Inv_Pos_Acc_Other_PercentField;
        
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
        public System.Nullable<decimal> Acc_Id2 {
            get {
                return this.Acc_Id2Field;
            }
            set {
                if ((this.Acc_Id2Field.Equals(value) != true)) {
                    this.Acc_Id2Field = value;
                    this.RaisePropertyChanged("Acc_Id2");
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
        public System.Nullable<double> Inv_Pos_Acc_Other_Amount {
            get {
                return this.Inv_Pos_Acc_Other_AmountField;
            }
            set {
                if ((this.Inv_Pos_Acc_Other_AmountField.Equals(value) != true)) {
                    this.Inv_Pos_Acc_Other_AmountField = value;
                    this.RaisePropertyChanged("Inv_Pos_Acc_Other_Amount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Inv_Pos_Acc_Other_Id {
            get {
                return this.Inv_Pos_Acc_Other_IdField;
            }
            set {
                if ((this.Inv_Pos_Acc_Other_IdField.Equals(value) != true)) {
                    this.Inv_Pos_Acc_Other_IdField = value;
                    this.RaisePropertyChanged("Inv_Pos_Acc_Other_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inv_Pos_Acc_Other_Percent {
            get {
                return this.Inv_Pos_Acc_Other_PercentField;
            }
            set {
                if ((this.Inv_Pos_Acc_Other_PercentField.Equals(value) != true)) {
                    this.Inv_Pos_Acc_Other_PercentField = value;
                    this.RaisePropertyChanged("Inv_Pos_Acc_Other_Percent");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="InvPosAccOther", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.INV")]
    public partial class InvPosAccOther : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private System.Nullable<decimal> Acc_Id2Field;
        
        private System.Nullable<decimal> Inv_IdField;
        
        private System.Nullable<double> Inv_Pos_Acc_Other_AmountField;
        
        private decimal Inv_Pos_Acc_Other_IdField;
        
        private System.Nullable<double> Inv_Pos_Acc_Other_PercentField;
        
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
        public System.Nullable<decimal> Acc_Id2 {
            get {
                return this.Acc_Id2Field;
            }
            set {
                if ((this.Acc_Id2Field.Equals(value) != true)) {
                    this.Acc_Id2Field = value;
                    this.RaisePropertyChanged("Acc_Id2");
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
        public System.Nullable<double> Inv_Pos_Acc_Other_Amount {
            get {
                return this.Inv_Pos_Acc_Other_AmountField;
            }
            set {
                if ((this.Inv_Pos_Acc_Other_AmountField.Equals(value) != true)) {
                    this.Inv_Pos_Acc_Other_AmountField = value;
                    this.RaisePropertyChanged("Inv_Pos_Acc_Other_Amount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Inv_Pos_Acc_Other_Id {
            get {
                return this.Inv_Pos_Acc_Other_IdField;
            }
            set {
                if ((this.Inv_Pos_Acc_Other_IdField.Equals(value) != true)) {
                    this.Inv_Pos_Acc_Other_IdField = value;
                    this.RaisePropertyChanged("Inv_Pos_Acc_Other_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inv_Pos_Acc_Other_Percent {
            get {
                return this.Inv_Pos_Acc_Other_PercentField;
            }
            set {
                if ((this.Inv_Pos_Acc_Other_PercentField.Equals(value) != true)) {
                    this.Inv_Pos_Acc_Other_PercentField = value;
                    this.RaisePropertyChanged("Inv_Pos_Acc_Other_Percent");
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

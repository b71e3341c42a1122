namespace RENVAREX.Silverlight.HosInvoices2Service {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InvItems", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.INV")]
    public class InvItems : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Brnd_IdField;
        
        private System.Nullable<decimal> Com_Id_ClassificationField;
        
        private System.Nullable<decimal> Com_Id_Cutter_TypeField;
        
        private System.Nullable<decimal> Com_Id_Item_ClassField;
        
        private System.Nullable<decimal> Com_Id_Item_LevelField;
        
        private System.Nullable<decimal> Country_IdField;
        
        private string Creation_DateField;
        
        private System.Nullable<int> Enabled_FlagField;
        
        private System.Nullable<int> Itm_Balance_FlagField;
        
        private string Itm_Canceled_DateField;
        
        private System.Nullable<int> Itm_Canceled_FlagField;
        
        private System.Nullable<int> Itm_Collecting_ItemField;
        
        private System.Nullable<int> Itm_Collecting_Item_DirectField;
        
        private System.Nullable<double> Itm_Discount_PercentField;
        
        private System.Nullable<decimal> Itm_Grp_IdField;
        
        private System.Nullable<decimal> Itm_IdField;
        
        private System.Nullable<double> Itm_Itm_Face_NumField;
        
        private System.Nullable<double> Itm_Itm_Lost_PercentField;
        
        private string Itm_KeyField;
        
        private System.Nullable<double> Itm_LengthField;
        
        private System.Nullable<int> Itm_LevelField;
        
        private System.Nullable<int> Itm_Main_FlagField;
        
        private System.Nullable<decimal> Itm_Main_IdField;
        
        private string Itm_Name_AField;
        
        private string Itm_Name_EField;
        
        private string Itm_NoteField;
        
        private string Itm_NumField;
        
        private string Itm_Num_OrginalField;
        
        private System.Nullable<double> Itm_Order_LimitField;
        
        private string Itm_OrderkeyField;
        
        private System.Nullable<double> Itm_Profit_PercentField;
        
        private System.Nullable<double> Itm_Profit_Percent1Field;
        
        private string Itm_ShelfField;
        
        private System.Nullable<int> Itm_TypeField;
        
        private System.Nullable<decimal> Itm_Unit_Bcd_IdField;
        
        private System.Nullable<double> Itm_WidthField;
        
        private string Last_Modified_DateField;
        
        private System.Nullable<decimal> Tax_IdField;
        
        private System.Nullable<decimal> Unit_IdField;
        
        private System.Nullable<decimal> Unit_Id_StorField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Brnd_Id {
            get {
                return this.Brnd_IdField;
            }
            set {
                if ((this.Brnd_IdField.Equals(value) != true)) {
                    this.Brnd_IdField = value;
                    this.RaisePropertyChanged("Brnd_Id");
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
        public System.Nullable<decimal> Com_Id_Cutter_Type {
            get {
                return this.Com_Id_Cutter_TypeField;
            }
            set {
                if ((this.Com_Id_Cutter_TypeField.Equals(value) != true)) {
                    this.Com_Id_Cutter_TypeField = value;
                    this.RaisePropertyChanged("Com_Id_Cutter_Type");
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
        public System.Nullable<decimal> Com_Id_Item_Level {
            get {
                return this.Com_Id_Item_LevelField;
            }
            set {
                if ((this.Com_Id_Item_LevelField.Equals(value) != true)) {
                    this.Com_Id_Item_LevelField = value;
                    this.RaisePropertyChanged("Com_Id_Item_Level");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Country_Id {
            get {
                return this.Country_IdField;
            }
            set {
                if ((this.Country_IdField.Equals(value) != true)) {
                    this.Country_IdField = value;
                    this.RaisePropertyChanged("Country_Id");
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
        public System.Nullable<int> Itm_Balance_Flag {
            get {
                return this.Itm_Balance_FlagField;
            }
            set {
                if ((this.Itm_Balance_FlagField.Equals(value) != true)) {
                    this.Itm_Balance_FlagField = value;
                    this.RaisePropertyChanged("Itm_Balance_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Itm_Canceled_Date {
            get {
                return this.Itm_Canceled_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Itm_Canceled_DateField, value) != true)) {
                    this.Itm_Canceled_DateField = value;
                    this.RaisePropertyChanged("Itm_Canceled_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Itm_Canceled_Flag {
            get {
                return this.Itm_Canceled_FlagField;
            }
            set {
                if ((this.Itm_Canceled_FlagField.Equals(value) != true)) {
                    this.Itm_Canceled_FlagField = value;
                    this.RaisePropertyChanged("Itm_Canceled_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Itm_Collecting_Item {
            get {
                return this.Itm_Collecting_ItemField;
            }
            set {
                if ((this.Itm_Collecting_ItemField.Equals(value) != true)) {
                    this.Itm_Collecting_ItemField = value;
                    this.RaisePropertyChanged("Itm_Collecting_Item");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Itm_Collecting_Item_Direct {
            get {
                return this.Itm_Collecting_Item_DirectField;
            }
            set {
                if ((this.Itm_Collecting_Item_DirectField.Equals(value) != true)) {
                    this.Itm_Collecting_Item_DirectField = value;
                    this.RaisePropertyChanged("Itm_Collecting_Item_Direct");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Itm_Discount_Percent {
            get {
                return this.Itm_Discount_PercentField;
            }
            set {
                if ((this.Itm_Discount_PercentField.Equals(value) != true)) {
                    this.Itm_Discount_PercentField = value;
                    this.RaisePropertyChanged("Itm_Discount_Percent");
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
        public System.Nullable<double> Itm_Itm_Face_Num {
            get {
                return this.Itm_Itm_Face_NumField;
            }
            set {
                if ((this.Itm_Itm_Face_NumField.Equals(value) != true)) {
                    this.Itm_Itm_Face_NumField = value;
                    this.RaisePropertyChanged("Itm_Itm_Face_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Itm_Itm_Lost_Percent {
            get {
                return this.Itm_Itm_Lost_PercentField;
            }
            set {
                if ((this.Itm_Itm_Lost_PercentField.Equals(value) != true)) {
                    this.Itm_Itm_Lost_PercentField = value;
                    this.RaisePropertyChanged("Itm_Itm_Lost_Percent");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Itm_Key {
            get {
                return this.Itm_KeyField;
            }
            set {
                if ((object.ReferenceEquals(this.Itm_KeyField, value) != true)) {
                    this.Itm_KeyField = value;
                    this.RaisePropertyChanged("Itm_Key");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Itm_Length {
            get {
                return this.Itm_LengthField;
            }
            set {
                if ((this.Itm_LengthField.Equals(value) != true)) {
                    this.Itm_LengthField = value;
                    this.RaisePropertyChanged("Itm_Length");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Itm_Level {
            get {
                return this.Itm_LevelField;
            }
            set {
                if ((this.Itm_LevelField.Equals(value) != true)) {
                    this.Itm_LevelField = value;
                    this.RaisePropertyChanged("Itm_Level");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Itm_Main_Flag {
            get {
                return this.Itm_Main_FlagField;
            }
            set {
                if ((this.Itm_Main_FlagField.Equals(value) != true)) {
                    this.Itm_Main_FlagField = value;
                    this.RaisePropertyChanged("Itm_Main_Flag");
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
        public string Itm_Note {
            get {
                return this.Itm_NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.Itm_NoteField, value) != true)) {
                    this.Itm_NoteField = value;
                    this.RaisePropertyChanged("Itm_Note");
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
        public System.Nullable<double> Itm_Order_Limit {
            get {
                return this.Itm_Order_LimitField;
            }
            set {
                if ((this.Itm_Order_LimitField.Equals(value) != true)) {
                    this.Itm_Order_LimitField = value;
                    this.RaisePropertyChanged("Itm_Order_Limit");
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
        public System.Nullable<double> Itm_Profit_Percent {
            get {
                return this.Itm_Profit_PercentField;
            }
            set {
                if ((this.Itm_Profit_PercentField.Equals(value) != true)) {
                    this.Itm_Profit_PercentField = value;
                    this.RaisePropertyChanged("Itm_Profit_Percent");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Itm_Profit_Percent1 {
            get {
                return this.Itm_Profit_Percent1Field;
            }
            set {
                if ((this.Itm_Profit_Percent1Field.Equals(value) != true)) {
                    this.Itm_Profit_Percent1Field = value;
                    this.RaisePropertyChanged("Itm_Profit_Percent1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Itm_Shelf {
            get {
                return this.Itm_ShelfField;
            }
            set {
                if ((object.ReferenceEquals(this.Itm_ShelfField, value) != true)) {
                    this.Itm_ShelfField = value;
                    this.RaisePropertyChanged("Itm_Shelf");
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
        public System.Nullable<double> Itm_Width {
            get {
                return this.Itm_WidthField;
            }
            set {
                if ((this.Itm_WidthField.Equals(value) != true)) {
                    this.Itm_WidthField = value;
                    this.RaisePropertyChanged("Itm_Width");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Unit_Id_Stor {
            get {
                return this.Unit_Id_StorField;
            }
            set {
                if ((this.Unit_Id_StorField.Equals(value) != true)) {
                    this.Unit_Id_StorField = value;
                    this.RaisePropertyChanged("Unit_Id_Stor");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="InvUnits", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Reference")]
    public class InvUnits : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Creation_DateField;
        
        private System.Nullable<int> Enabled_FlagField;
        
        private string Last_Modified_DateField;
        
        private System.Nullable<decimal> Unit_IdField;
        
        private string Unit_KeyField;
        
        private string Unit_Name_AField;
        
        private string Unit_Name_EField;
        
        private string Unit_NoteField;
        
        private System.Nullable<int> Unit_NumField;
        
        private System.Nullable<double> Unit_PacketField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Unit_Key {
            get {
                return this.Unit_KeyField;
            }
            set {
                if ((object.ReferenceEquals(this.Unit_KeyField, value) != true)) {
                    this.Unit_KeyField = value;
                    this.RaisePropertyChanged("Unit_Key");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Unit_Name_A {
            get {
                return this.Unit_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Unit_Name_AField, value) != true)) {
                    this.Unit_Name_AField = value;
                    this.RaisePropertyChanged("Unit_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Unit_Name_E {
            get {
                return this.Unit_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Unit_Name_EField, value) != true)) {
                    this.Unit_Name_EField = value;
                    this.RaisePropertyChanged("Unit_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Unit_Note {
            get {
                return this.Unit_NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.Unit_NoteField, value) != true)) {
                    this.Unit_NoteField = value;
                    this.RaisePropertyChanged("Unit_Note");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Unit_Num {
            get {
                return this.Unit_NumField;
            }
            set {
                if ((this.Unit_NumField.Equals(value) != true)) {
                    this.Unit_NumField = value;
                    this.RaisePropertyChanged("Unit_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Unit_Packet {
            get {
                return this.Unit_PacketField;
            }
            set {
                if ((this.Unit_PacketField.Equals(value) != true)) {
                    this.Unit_PacketField = value;
                    this.RaisePropertyChanged("Unit_Packet");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="Invoice_Quantity_Movement", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
    public class Invoice_Quantity_Movement : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<double> Cu_QtxField;
        
        private System.Nullable<decimal> Invd_IdField;
        
        private System.Nullable<decimal> Invd_Id_RefField;
        
        private System.Nullable<decimal> Itm_IdField;
        
        private System.Nullable<double> QtxField;
        
        private System.Nullable<int> Row_IndexField;
        
        private System.Nullable<decimal> Stor_IdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Cu_Qtx {
            get {
                return this.Cu_QtxField;
            }
            set {
                if ((this.Cu_QtxField.Equals(value) != true)) {
                    this.Cu_QtxField = value;
                    this.RaisePropertyChanged("Cu_Qtx");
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
        public System.Nullable<double> Qtx {
            get {
                return this.QtxField;
            }
            set {
                if ((this.QtxField.Equals(value) != true)) {
                    this.QtxField = value;
                    this.RaisePropertyChanged("Qtx");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Row_Index {
            get {
                return this.Row_IndexField;
            }
            set {
                if ((this.Row_IndexField.Equals(value) != true)) {
                    this.Row_IndexField = value;
                    this.RaisePropertyChanged("Row_Index");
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

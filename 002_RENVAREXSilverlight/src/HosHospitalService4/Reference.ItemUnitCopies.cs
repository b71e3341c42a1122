namespace RENVAREX.Silverlight.HosHospitalService4 {
    using System.Runtime.Serialization;
    using System;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InvItemsUnits", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.INV")]
    public partial class InvItemsUnits : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Itm_IdField;
        
        private string Itm_Unit_BarcodeField;
        
        private System.Nullable<decimal> Itm_Unit_IdField;
        
        private System.Nullable<int> Itm_Unit_Is_DefaultField;
        
        private string Itm_Unit_KeyField;
        
        private string Itm_Unit_NoteField;
        
        private System.Nullable<double> Itm_Unit_PacketField;
        
        private System.Nullable<double> Itm_Unit_Price1Field;
        
        private System.Nullable<double> Itm_Unit_Price2Field;
        
        private System.Nullable<double> Itm_Unit_Price3Field;
        
        private System.Nullable<double> Itm_Unit_Price4Field;
        
        private string Last_Modified_DateField;
        
        private System.Nullable<decimal> Unit_IdField;
        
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Itm_Unit_Id {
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="DeletedEntityInfo", Namespace="http://schemas.datacontract.org/2004/07/HIT")]
    public partial class DeletedEntityInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private decimal ColumnDataField;
        
        private string ColumnNameField;
        
        private string EntityNameField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InvItems_InvItemsUnits", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database.OtherEntities")]
    public partial class InvItems_InvItemsUnits : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Brnd_IdField;
        
        private System.Nullable<decimal> Com_Id_Item_ClassField;
        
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
        
        private System.Nullable<double> Itm_Unit_Price1Field;
        
        private System.Nullable<double> Itm_WidthField;
        
        private string Last_Modified_DateField;
        
        private System.Nullable<decimal> Tax_IdField;
        
        private System.Nullable<decimal> Unit_IdField;
        
        private System.Nullable<decimal> Unit_Id_StorField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="HosAccPaymentRep_Custom", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
    public partial class HosAccPaymentRep_Custom : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<double> AmountField;
        
        private string Amount_DateField;
        
        private string Amount_TypeField;
        
        private System.Nullable<double> BalanceField;
        
        private int Day_Dr_Count_ClinicField;
        
        private string Day_Dr_Count_Clinic_FromField;
        
        private int Day_Dr_Count_HosField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Amount {
            get {
                return this.AmountField;
            }
            set {
                if ((this.AmountField.Equals(value) != true)) {
                    this.AmountField = value;
                    this.RaisePropertyChanged("Amount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Amount_Date {
            get {
                return this.Amount_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Amount_DateField, value) != true)) {
                    this.Amount_DateField = value;
                    this.RaisePropertyChanged("Amount_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Amount_Type {
            get {
                return this.Amount_TypeField;
            }
            set {
                if ((object.ReferenceEquals(this.Amount_TypeField, value) != true)) {
                    this.Amount_TypeField = value;
                    this.RaisePropertyChanged("Amount_Type");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Balance {
            get {
                return this.BalanceField;
            }
            set {
                if ((this.BalanceField.Equals(value) != true)) {
                    this.BalanceField = value;
                    this.RaisePropertyChanged("Balance");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Day_Dr_Count_Clinic {
            get {
                return this.Day_Dr_Count_ClinicField;
            }
            set {
                if ((this.Day_Dr_Count_ClinicField.Equals(value) != true)) {
                    this.Day_Dr_Count_ClinicField = value;
                    this.RaisePropertyChanged("Day_Dr_Count_Clinic");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Day_Dr_Count_Clinic_From {
            get {
                return this.Day_Dr_Count_Clinic_FromField;
            }
            set {
                if ((object.ReferenceEquals(this.Day_Dr_Count_Clinic_FromField, value) != true)) {
                    this.Day_Dr_Count_Clinic_FromField = value;
                    this.RaisePropertyChanged("Day_Dr_Count_Clinic_From");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Day_Dr_Count_Hos {
            get {
                return this.Day_Dr_Count_HosField;
            }
            set {
                if ((this.Day_Dr_Count_HosField.Equals(value) != true)) {
                    this.Day_Dr_Count_HosField = value;
                    this.RaisePropertyChanged("Day_Dr_Count_Hos");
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

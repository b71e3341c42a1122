namespace RENVAREX.Silverlight.InvItemsService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InvItemsOfferUnits_Units", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database.OtherEntities")]
    public partial class InvItemsOfferUnits_Units : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Itm_IdField;
        
        private System.Nullable<decimal> Itm_Ofr_Unt_IdField;
        
        private System.Nullable<decimal> Unit_IdField;
        
        private string Unit_Name_AField;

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
    [System.Runtime.Serialization.DataContractAttribute(Name="ItemsUnitsBarcode_Units", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database.OtherEntities")]
    public partial class ItemsUnitsBarcode_Units : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Itm_IdField;
        
        private string Itm_Unit_Bcd_BarcodeField;
        
        private System.Nullable<int> Itm_Unit_Bcd_Default_FlagField;
        
        private System.Nullable<decimal> Itm_Unit_Bcd_IdField;
        
        private string Itm_Unit_Bcd_KeyField;
        
        private string Itm_Unit_Bcd_NoteField;
        
        private string Last_Modified_DateField;
        
        private System.Nullable<decimal> Unit_IdField;
        
        private string Unit_Name_AField;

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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="OrderLimit_Stor", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database.OtherEntities")]
    public partial class OrderLimit_Stor : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Itm_IdField;
        
        private System.Nullable<decimal> Itm_Ordr_Lmt_IdField;
        
        private System.Nullable<double> Itm_Ordr_Lmt_Quantity_MaxField;
        
        private System.Nullable<double> Itm_Ordr_Lmt_Quantity_MinField;
        
        private System.Nullable<decimal> Stor_IdField;
        
        private string Stor_Name_AField;
        
        private string Stor_Name_EField;
        
        private System.Nullable<decimal> Unit_IdField;
        
        private string Unit_Name_AField;
        
        private string Unit_Name_EField;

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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="OperationReVal", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database.OtherEntities")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RENVAREX.Silverlight.InvItemsService.OperationReValOfdecimal))]
    public partial class OperationReVal : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool IsSuccessField;
        
        private System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.InvItemsService.ErrorItem> LstErrorItemField;
        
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
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.InvItemsService.ErrorItem> LstErrorItem {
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OperationReValOfdecimal", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database.OtherEntities")]
    public partial class OperationReValOfdecimal : RENVAREX.Silverlight.InvItemsService.OperationReVal {
        
        private decimal ValField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Val {
            get {
                return this.ValField;
            }
            set {
                if ((this.ValField.Equals(value) != true)) {
                    this.ValField = value;
                    this.RaisePropertyChanged("Val");
                }
            }
        }
    }
    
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ItemsMarketCost_Itm", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database.OtherEntities")]
    public partial class ItemsMarketCost_Itm : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<int> Change_flagField;
        
        private System.Nullable<int> IndexField;
        
        private System.Nullable<double> Inv_Itm_Mrkt_Cst_CostField;
        
        private System.Nullable<decimal> Inv_Itm_Mrkt_Cst_IdField;
        
        private System.Nullable<double> Itm_Current_QuantityField;
        
        private System.Nullable<decimal> Itm_IdField;
        
        private System.Nullable<decimal> Itm_Main_IdField;
        
        private string Itm_Name_AField;
        
        private string Itm_Name_EField;
        
        private string Itm_NumField;
        
        private System.Nullable<decimal> Year_IdField;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Change_flag {
            get {
                return this.Change_flagField;
            }
            set {
                if ((this.Change_flagField.Equals(value) != true)) {
                    this.Change_flagField = value;
                    this.RaisePropertyChanged("Change_flag");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Index {
            get {
                return this.IndexField;
            }
            set {
                if ((this.IndexField.Equals(value) != true)) {
                    this.IndexField = value;
                    this.RaisePropertyChanged("Index");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Inv_Itm_Mrkt_Cst_Id {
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Itm_Current_Quantity {
            get {
                return this.Itm_Current_QuantityField;
            }
            set {
                if ((this.Itm_Current_QuantityField.Equals(value) != true)) {
                    this.Itm_Current_QuantityField = value;
                    this.RaisePropertyChanged("Itm_Current_Quantity");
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
}

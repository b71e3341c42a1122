namespace RENVAREX.Silverlight.InvItemCollectionsService {
    using System.Runtime.Serialization;
    using System;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RENVAREX.Silverlight.InvItemCollectionsService.OperationReValOfprcItemCollectionsReValGetUnitPacketu31fAsd0))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RENVAREX.Silverlight.InvItemCollectionsService.OperationReValOfprcItemCollectionsReValGetUnit12u31fAsd0))]
    [System.Runtime.Serialization.DataContractAttribute(Name="OperationReVal", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database.OtherEntities")]
    public partial class OperationReVal : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool IsSuccessField;
        
        private System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.InvItemCollectionsService.ErrorItem> LstErrorItemField;

        private System.Collections.Generic.Dictionary<string, string> OtherField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.InvItemCollectionsService.ErrorItem> LstErrorItem {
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="OperationReValOfprcItemCollections.ReValGetUnit12u31fAsd0", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database.OtherEntities")]
    public partial class OperationReValOfprcItemCollectionsReValGetUnit12u31fAsd0 : RENVAREX.Silverlight.InvItemCollectionsService.OperationReVal {
        
        private RENVAREX.Silverlight.InvItemCollectionsService.prcItemCollectionsReValGetUnit12 ValField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Silverlight.InvItemCollectionsService.prcItemCollectionsReValGetUnit12 Val {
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OperationReValOfprcItemCollections.ReValGetUnitPacketu31fAsd0", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database.OtherEntities")]
    public partial class OperationReValOfprcItemCollectionsReValGetUnitPacketu31fAsd0 : RENVAREX.Silverlight.InvItemCollectionsService.OperationReVal {
        
        private RENVAREX.Silverlight.InvItemCollectionsService.prcItemCollectionsReValGetUnitPacket ValField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Silverlight.InvItemCollectionsService.prcItemCollectionsReValGetUnitPacket Val {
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ErrorItem", Namespace="http://schemas.datacontract.org/2004/07/HIT")]
    public partial class ErrorItem : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string DescriptionField;
        
        private int NumField;
        
        private int NumSub1Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="prcItemCollections.ReValGetUnitPacket", Namespace="http://schemas.datacontract.org/2004/07/HIT.Processes.INV")]
    public partial class prcItemCollectionsReValGetUnitPacket : object, System.ComponentModel.INotifyPropertyChanged {
        
        private double PacketField;
        
        private decimal UnitIdField;
        
        private string UnitsIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Packet {
            get {
                return this.PacketField;
            }
            set {
                if ((this.PacketField.Equals(value) != true)) {
                    this.PacketField = value;
                    this.RaisePropertyChanged("Packet");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal UnitId {
            get {
                return this.UnitIdField;
            }
            set {
                if ((this.UnitIdField.Equals(value) != true)) {
                    this.UnitIdField = value;
                    this.RaisePropertyChanged("UnitId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UnitsId {
            get {
                return this.UnitsIdField;
            }
            set {
                if ((object.ReferenceEquals(this.UnitsIdField, value) != true)) {
                    this.UnitsIdField = value;
                    this.RaisePropertyChanged("UnitsId");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="prcItemCollections.ReValGetUnit12", Namespace="http://schemas.datacontract.org/2004/07/HIT.Processes.INV")]
    public partial class prcItemCollectionsReValGetUnit12 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private decimal UnitId1Field;
        
        private decimal UnitId2Field;
        
        private string UnitsId1Field;
        
        private string UnitsId2Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal UnitId1 {
            get {
                return this.UnitId1Field;
            }
            set {
                if ((this.UnitId1Field.Equals(value) != true)) {
                    this.UnitId1Field = value;
                    this.RaisePropertyChanged("UnitId1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal UnitId2 {
            get {
                return this.UnitId2Field;
            }
            set {
                if ((this.UnitId2Field.Equals(value) != true)) {
                    this.UnitId2Field = value;
                    this.RaisePropertyChanged("UnitId2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UnitsId1 {
            get {
                return this.UnitsId1Field;
            }
            set {
                if ((object.ReferenceEquals(this.UnitsId1Field, value) != true)) {
                    this.UnitsId1Field = value;
                    this.RaisePropertyChanged("UnitsId1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UnitsId2 {
            get {
                return this.UnitsId2Field;
            }
            set {
                if ((object.ReferenceEquals(this.UnitsId2Field, value) != true)) {
                    this.UnitsId2Field = value;
                    this.RaisePropertyChanged("UnitsId2");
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

namespace RENVAREX.Silverlight.InvItemCollectionsProcessService {
    using System.Runtime.Serialization;
    using System;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InvItemCollectionsProcess", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.INV")]
    public partial class InvItemCollectionsProcess : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<double> Clct_ExpensesField;
        
        private System.Nullable<double> Clct_Prc_CostField;

        private string Clct_Prc_DateField;

        private System.Nullable<decimal> Clct_Prc_IdField;

        private string Clct_Prc_NoteField;

        private string Clct_Prc_NumField;

        private string Clct_Prc_Num_Of_HitsField;

        private System.Nullable<double> Clct_Prc_QuantityField;
        
        private System.Nullable<double> Clct_Prc_Quantity_DamageField;
        
        private System.Nullable<double> Clct_Prc_Total_CostField;
        
        private System.Nullable<decimal> Inv_Stor_Ref_Id_DamageField;

        private System.Nullable<decimal> Itm_Main_IdField;
        
        private System.Nullable<decimal> Itm_Main_Id_DamageField;
        
        private System.Nullable<decimal> Mchn_IdField;

        private System.Nullable<decimal> Stor_IdField;
        
        private System.Nullable<decimal> Stor_Id_DamageField;
        
        private System.Nullable<decimal> Unit_IdField;
        
        private System.Nullable<decimal> Unit_Id_DamageField;
        
        private System.Nullable<decimal> Vchr_Type_IdField;
        
        private System.Nullable<decimal> Year_IdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Clct_Expenses {
            get {
                return this.Clct_ExpensesField;
            }
            set {
                if ((this.Clct_ExpensesField.Equals(value) != true)) {
                    this.Clct_ExpensesField = value;
                    this.RaisePropertyChanged("Clct_Expenses");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Clct_Prc_Cost {
            get {
                return this.Clct_Prc_CostField;
            }
            set {
                if ((this.Clct_Prc_CostField.Equals(value) != true)) {
                    this.Clct_Prc_CostField = value;
                    this.RaisePropertyChanged("Clct_Prc_Cost");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Clct_Prc_Date {
            get {
                return this.Clct_Prc_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Clct_Prc_DateField, value) != true)) {
                    this.Clct_Prc_DateField = value;
                    this.RaisePropertyChanged("Clct_Prc_Date");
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
        public string Clct_Prc_Note {
            get {
                return this.Clct_Prc_NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.Clct_Prc_NoteField, value) != true)) {
                    this.Clct_Prc_NoteField = value;
                    this.RaisePropertyChanged("Clct_Prc_Note");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Clct_Prc_Num {
            get {
                return this.Clct_Prc_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Clct_Prc_NumField, value) != true)) {
                    this.Clct_Prc_NumField = value;
                    this.RaisePropertyChanged("Clct_Prc_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Clct_Prc_Num_Of_Hits {
            get {
                return this.Clct_Prc_Num_Of_HitsField;
            }
            set {
                if ((object.ReferenceEquals(this.Clct_Prc_Num_Of_HitsField, value) != true)) {
                    this.Clct_Prc_Num_Of_HitsField = value;
                    this.RaisePropertyChanged("Clct_Prc_Num_Of_Hits");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Clct_Prc_Quantity {
            get {
                return this.Clct_Prc_QuantityField;
            }
            set {
                if ((this.Clct_Prc_QuantityField.Equals(value) != true)) {
                    this.Clct_Prc_QuantityField = value;
                    this.RaisePropertyChanged("Clct_Prc_Quantity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Clct_Prc_Quantity_Damage {
            get {
                return this.Clct_Prc_Quantity_DamageField;
            }
            set {
                if ((this.Clct_Prc_Quantity_DamageField.Equals(value) != true)) {
                    this.Clct_Prc_Quantity_DamageField = value;
                    this.RaisePropertyChanged("Clct_Prc_Quantity_Damage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Clct_Prc_Total_Cost {
            get {
                return this.Clct_Prc_Total_CostField;
            }
            set {
                if ((this.Clct_Prc_Total_CostField.Equals(value) != true)) {
                    this.Clct_Prc_Total_CostField = value;
                    this.RaisePropertyChanged("Clct_Prc_Total_Cost");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Inv_Stor_Ref_Id_Damage {
            get {
                return this.Inv_Stor_Ref_Id_DamageField;
            }
            set {
                if ((this.Inv_Stor_Ref_Id_DamageField.Equals(value) != true)) {
                    this.Inv_Stor_Ref_Id_DamageField = value;
                    this.RaisePropertyChanged("Inv_Stor_Ref_Id_Damage");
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
        public System.Nullable<decimal> Itm_Main_Id_Damage {
            get {
                return this.Itm_Main_Id_DamageField;
            }
            set {
                if ((this.Itm_Main_Id_DamageField.Equals(value) != true)) {
                    this.Itm_Main_Id_DamageField = value;
                    this.RaisePropertyChanged("Itm_Main_Id_Damage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Mchn_Id {
            get {
                return this.Mchn_IdField;
            }
            set {
                if ((this.Mchn_IdField.Equals(value) != true)) {
                    this.Mchn_IdField = value;
                    this.RaisePropertyChanged("Mchn_Id");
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
        public System.Nullable<decimal> Stor_Id_Damage {
            get {
                return this.Stor_Id_DamageField;
            }
            set {
                if ((this.Stor_Id_DamageField.Equals(value) != true)) {
                    this.Stor_Id_DamageField = value;
                    this.RaisePropertyChanged("Stor_Id_Damage");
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
        public System.Nullable<decimal> Unit_Id_Damage {
            get {
                return this.Unit_Id_DamageField;
            }
            set {
                if ((this.Unit_Id_DamageField.Equals(value) != true)) {
                    this.Unit_Id_DamageField = value;
                    this.RaisePropertyChanged("Unit_Id_Damage");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InvItemCollectionsProcessD", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.INV")]
    public partial class InvItemCollectionsProcessD : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Clct_Prc_IdField;

        private System.Nullable<double> Clctd_Prc_CostField;
        
        private System.Nullable<decimal> Clctd_Prc_IdField;

        private System.Nullable<double> Clctd_Prc_QuantityField;
        
        private System.Nullable<double> Clctd_Prc_Quantity_DamageField;
        
        private System.Nullable<double> Clctd_Prc_Quantity_InField;
        
        private System.Nullable<double> Clctd_Prc_Quantity_OutField;
        
        private System.Nullable<double> Clctd_Prc_Total_CostField;
        
        private System.Nullable<decimal> Inv_Stor_Ref_IdField;
        
        private System.Nullable<decimal> Inv_Stor_Ref_Id_DamageField;
        
        private System.Nullable<decimal> Itm_IdField;
        
        private System.Nullable<decimal> Itm_Id_DamageField;

        private System.Nullable<decimal> Stor_IdField;
        
        private System.Nullable<decimal> Stor_Id_DamageField;
        
        private System.Nullable<decimal> Unit_IdField;
        
        private System.Nullable<decimal> Unit_Id_DamageField;
        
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
        public System.Nullable<double> Clctd_Prc_Cost {
            get {
                return this.Clctd_Prc_CostField;
            }
            set {
                if ((this.Clctd_Prc_CostField.Equals(value) != true)) {
                    this.Clctd_Prc_CostField = value;
                    this.RaisePropertyChanged("Clctd_Prc_Cost");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Clctd_Prc_Id {
            get {
                return this.Clctd_Prc_IdField;
            }
            set {
                if ((this.Clctd_Prc_IdField.Equals(value) != true)) {
                    this.Clctd_Prc_IdField = value;
                    this.RaisePropertyChanged("Clctd_Prc_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Clctd_Prc_Quantity {
            get {
                return this.Clctd_Prc_QuantityField;
            }
            set {
                if ((this.Clctd_Prc_QuantityField.Equals(value) != true)) {
                    this.Clctd_Prc_QuantityField = value;
                    this.RaisePropertyChanged("Clctd_Prc_Quantity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Clctd_Prc_Quantity_Damage {
            get {
                return this.Clctd_Prc_Quantity_DamageField;
            }
            set {
                if ((this.Clctd_Prc_Quantity_DamageField.Equals(value) != true)) {
                    this.Clctd_Prc_Quantity_DamageField = value;
                    this.RaisePropertyChanged("Clctd_Prc_Quantity_Damage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Clctd_Prc_Quantity_In {
            get {
                return this.Clctd_Prc_Quantity_InField;
            }
            set {
                if ((this.Clctd_Prc_Quantity_InField.Equals(value) != true)) {
                    this.Clctd_Prc_Quantity_InField = value;
                    this.RaisePropertyChanged("Clctd_Prc_Quantity_In");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Clctd_Prc_Quantity_Out {
            get {
                return this.Clctd_Prc_Quantity_OutField;
            }
            set {
                if ((this.Clctd_Prc_Quantity_OutField.Equals(value) != true)) {
                    this.Clctd_Prc_Quantity_OutField = value;
                    this.RaisePropertyChanged("Clctd_Prc_Quantity_Out");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Clctd_Prc_Total_Cost {
            get {
                return this.Clctd_Prc_Total_CostField;
            }
            set {
                if ((this.Clctd_Prc_Total_CostField.Equals(value) != true)) {
                    this.Clctd_Prc_Total_CostField = value;
                    this.RaisePropertyChanged("Clctd_Prc_Total_Cost");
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
        public System.Nullable<decimal> Inv_Stor_Ref_Id_Damage {
            get {
                return this.Inv_Stor_Ref_Id_DamageField;
            }
            set {
                if ((this.Inv_Stor_Ref_Id_DamageField.Equals(value) != true)) {
                    this.Inv_Stor_Ref_Id_DamageField = value;
                    this.RaisePropertyChanged("Inv_Stor_Ref_Id_Damage");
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
        public System.Nullable<decimal> Itm_Id_Damage {
            get {
                return this.Itm_Id_DamageField;
            }
            set {
                if ((this.Itm_Id_DamageField.Equals(value) != true)) {
                    this.Itm_Id_DamageField = value;
                    this.RaisePropertyChanged("Itm_Id_Damage");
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
        public System.Nullable<decimal> Stor_Id_Damage {
            get {
                return this.Stor_Id_DamageField;
            }
            set {
                if ((this.Stor_Id_DamageField.Equals(value) != true)) {
                    this.Stor_Id_DamageField = value;
                    this.RaisePropertyChanged("Stor_Id_Damage");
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
        public System.Nullable<decimal> Unit_Id_Damage {
            get {
                return this.Unit_Id_DamageField;
            }
            set {
                if ((this.Unit_Id_DamageField.Equals(value) != true)) {
                    this.Unit_Id_DamageField = value;
                    this.RaisePropertyChanged("Unit_Id_Damage");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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

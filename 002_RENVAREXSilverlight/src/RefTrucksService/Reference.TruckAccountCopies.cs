namespace RENVAREX.Silverlight.RefTrucksService {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GenTrucksViolation", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Reference")]
    public partial class GenTrucksViolation : object, System.ComponentModel.INotifyPropertyChanged {

        private decimal? Trck_IdField;

        private string Trk_Vil_DateField;

        private decimal? Trk_Vil_IdField;

        private string Trk_Vil_NumField;

        private string Trk_Vil_ViolationField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? Trck_Id {
            get {
                return this.Trck_IdField;
            }
            set {
                if ((this.Trck_IdField.Equals(value) != true)) {
                    this.Trck_IdField = value;
                    this.RaisePropertyChanged("Trck_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Trk_Vil_Date {
            get {
                return this.Trk_Vil_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Trk_Vil_DateField, value) != true)) {
                    this.Trk_Vil_DateField = value;
                    this.RaisePropertyChanged("Trk_Vil_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? Trk_Vil_Id {
            get {
                return this.Trk_Vil_IdField;
            }
            set {
                if ((this.Trk_Vil_IdField.Equals(value) != true)) {
                    this.Trk_Vil_IdField = value;
                    this.RaisePropertyChanged("Trk_Vil_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Trk_Vil_Num {
            get {
                return this.Trk_Vil_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Trk_Vil_NumField, value) != true)) {
                    this.Trk_Vil_NumField = value;
                    this.RaisePropertyChanged("Trk_Vil_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Trk_Vil_Violation {
            get {
                return this.Trk_Vil_ViolationField;
            }
            set {
                if ((object.ReferenceEquals(this.Trk_Vil_ViolationField, value) != true)) {
                    this.Trk_Vil_ViolationField = value;
                    this.RaisePropertyChanged("Trk_Vil_Violation");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OperationReVal", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database.OtherEntities")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RENVAREX.Silverlight.RefTrucksService.OperationReValOfGenTrucksPaymentIRUioZjV))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RENVAREX.Silverlight.RefTrucksService.OperationReValOfNullableOfdecimal5F2dSckg))]
    public partial class OperationReVal : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool IsSuccessField;
        
        private System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.RefTrucksService.ErrorItem> LstErrorItemField;
        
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
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.RefTrucksService.ErrorItem> LstErrorItem {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="OperationReValOfGenTrucksPaymentIRUioZjV", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database.OtherEntities")]
    public partial class OperationReValOfGenTrucksPaymentIRUioZjV : RENVAREX.Silverlight.RefTrucksService.OperationReVal {
        private RENVAREX.Silverlight.RefTrucksService.GenTrucksPayment ValField;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Silverlight.RefTrucksService.GenTrucksPayment Val {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="OperationReValOfNullableOfdecimal5F2dSckg", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database.OtherEntities")]
    public partial class OperationReValOfNullableOfdecimal5F2dSckg : RENVAREX.Silverlight.RefTrucksService.OperationReVal {
        private decimal? ValField;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? Val {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="GenTrucks_Acc", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database.OtherEntities")]
    public partial class GenTrucks_Acc : object, System.ComponentModel.INotifyPropertyChanged {
        
        private decimal? Acc_IdField;

        private string Acc_Name_AField;

        private string Acc_Name_EField;

        private string Acc_NumField;

        private decimal? Com_Id_Truck_TypeField;

        private string Trck_DoorField;

        private string Trck_EditionField;

        private string Trck_FloorField;

        private double? Trck_HightField;

        private decimal? Trck_IdField;

        private string Trck_Insurance_DateField;

        private string Trck_Insurance_TypeField;

        private decimal? Trck_LengthField;

        private string Trck_License_DateField;

        private int? Trck_Mnfctur_YearField;

        private string Trck_ModelField;

        private string Trck_NoteField;

        private string Trck_NumField;

        private string Trck_OwnerField;

        private string Trck_Owner_PhoneField;

        private string Trck_RoofField;

        private double? Trck_SizeField;

        private int? Trck_Stop_FlagField;

        private double? Trck_Trck_WeightField;

        private double? Trck_Upright_WeightField;

        private decimal? Trck_WeightField;

        private decimal? Trck_WidthField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? Acc_Id {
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
        public decimal? Com_Id_Truck_Type {
            get {
                return this.Com_Id_Truck_TypeField;
            }
            set {
                if ((this.Com_Id_Truck_TypeField.Equals(value) != true)) {
                    this.Com_Id_Truck_TypeField = value;
                    this.RaisePropertyChanged("Com_Id_Truck_Type");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Trck_Door {
            get {
                return this.Trck_DoorField;
            }
            set {
                if ((object.ReferenceEquals(this.Trck_DoorField, value) != true)) {
                    this.Trck_DoorField = value;
                    this.RaisePropertyChanged("Trck_Door");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Trck_Edition {
            get {
                return this.Trck_EditionField;
            }
            set {
                if ((object.ReferenceEquals(this.Trck_EditionField, value) != true)) {
                    this.Trck_EditionField = value;
                    this.RaisePropertyChanged("Trck_Edition");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Trck_Floor {
            get {
                return this.Trck_FloorField;
            }
            set {
                if ((object.ReferenceEquals(this.Trck_FloorField, value) != true)) {
                    this.Trck_FloorField = value;
                    this.RaisePropertyChanged("Trck_Floor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double? Trck_Hight {
            get {
                return this.Trck_HightField;
            }
            set {
                if ((this.Trck_HightField.Equals(value) != true)) {
                    this.Trck_HightField = value;
                    this.RaisePropertyChanged("Trck_Hight");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? Trck_Id {
            get {
                return this.Trck_IdField;
            }
            set {
                if ((this.Trck_IdField.Equals(value) != true)) {
                    this.Trck_IdField = value;
                    this.RaisePropertyChanged("Trck_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Trck_Insurance_Date {
            get {
                return this.Trck_Insurance_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Trck_Insurance_DateField, value) != true)) {
                    this.Trck_Insurance_DateField = value;
                    this.RaisePropertyChanged("Trck_Insurance_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Trck_Insurance_Type {
            get {
                return this.Trck_Insurance_TypeField;
            }
            set {
                if ((object.ReferenceEquals(this.Trck_Insurance_TypeField, value) != true)) {
                    this.Trck_Insurance_TypeField = value;
                    this.RaisePropertyChanged("Trck_Insurance_Type");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? Trck_Length {
            get {
                return this.Trck_LengthField;
            }
            set {
                if ((this.Trck_LengthField.Equals(value) != true)) {
                    this.Trck_LengthField = value;
                    this.RaisePropertyChanged("Trck_Length");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Trck_License_Date {
            get {
                return this.Trck_License_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Trck_License_DateField, value) != true)) {
                    this.Trck_License_DateField = value;
                    this.RaisePropertyChanged("Trck_License_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? Trck_Mnfctur_Year {
            get {
                return this.Trck_Mnfctur_YearField;
            }
            set {
                if ((this.Trck_Mnfctur_YearField.Equals(value) != true)) {
                    this.Trck_Mnfctur_YearField = value;
                    this.RaisePropertyChanged("Trck_Mnfctur_Year");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Trck_Model {
            get {
                return this.Trck_ModelField;
            }
            set {
                if ((object.ReferenceEquals(this.Trck_ModelField, value) != true)) {
                    this.Trck_ModelField = value;
                    this.RaisePropertyChanged("Trck_Model");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Trck_Note {
            get {
                return this.Trck_NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.Trck_NoteField, value) != true)) {
                    this.Trck_NoteField = value;
                    this.RaisePropertyChanged("Trck_Note");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Trck_Num {
            get {
                return this.Trck_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Trck_NumField, value) != true)) {
                    this.Trck_NumField = value;
                    this.RaisePropertyChanged("Trck_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Trck_Owner {
            get {
                return this.Trck_OwnerField;
            }
            set {
                if ((object.ReferenceEquals(this.Trck_OwnerField, value) != true)) {
                    this.Trck_OwnerField = value;
                    this.RaisePropertyChanged("Trck_Owner");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Trck_Owner_Phone {
            get {
                return this.Trck_Owner_PhoneField;
            }
            set {
                if ((object.ReferenceEquals(this.Trck_Owner_PhoneField, value) != true)) {
                    this.Trck_Owner_PhoneField = value;
                    this.RaisePropertyChanged("Trck_Owner_Phone");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Trck_Roof {
            get {
                return this.Trck_RoofField;
            }
            set {
                if ((object.ReferenceEquals(this.Trck_RoofField, value) != true)) {
                    this.Trck_RoofField = value;
                    this.RaisePropertyChanged("Trck_Roof");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double? Trck_Size {
            get {
                return this.Trck_SizeField;
            }
            set {
                if ((this.Trck_SizeField.Equals(value) != true)) {
                    this.Trck_SizeField = value;
                    this.RaisePropertyChanged("Trck_Size");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? Trck_Stop_Flag {
            get {
                return this.Trck_Stop_FlagField;
            }
            set {
                if ((this.Trck_Stop_FlagField.Equals(value) != true)) {
                    this.Trck_Stop_FlagField = value;
                    this.RaisePropertyChanged("Trck_Stop_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double? Trck_Trck_Weight {
            get {
                return this.Trck_Trck_WeightField;
            }
            set {
                if ((this.Trck_Trck_WeightField.Equals(value) != true)) {
                    this.Trck_Trck_WeightField = value;
                    this.RaisePropertyChanged("Trck_Trck_Weight");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double? Trck_Upright_Weight {
            get {
                return this.Trck_Upright_WeightField;
            }
            set {
                if ((this.Trck_Upright_WeightField.Equals(value) != true)) {
                    this.Trck_Upright_WeightField = value;
                    this.RaisePropertyChanged("Trck_Upright_Weight");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? Trck_Weight {
            get {
                return this.Trck_WeightField;
            }
            set {
                if ((this.Trck_WeightField.Equals(value) != true)) {
                    this.Trck_WeightField = value;
                    this.RaisePropertyChanged("Trck_Weight");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? Trck_Width {
            get {
                return this.Trck_WidthField;
            }
            set {
                if ((this.Trck_WidthField.Equals(value) != true)) {
                    this.Trck_WidthField = value;
                    this.RaisePropertyChanged("Trck_Width");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="TrucksPayment_Vchr", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
    public partial class TrucksPayment_Vchr : object, System.ComponentModel.INotifyPropertyChanged {
        
        private decimal? Trck_IdField;

        private string Trk_Pay_From_DateField;

        private decimal? Trk_Pay_IdField;

        private string Trk_Pay_NumField;

        private double? Trk_Pay_PaymentField;

        private string Trk_Pay_To_DateField;

        private decimal? Vchr_IdField;

        private string Vchr_NumField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? Trck_Id {
            get {
                return this.Trck_IdField;
            }
            set {
                if ((this.Trck_IdField.Equals(value) != true)) {
                    this.Trck_IdField = value;
                    this.RaisePropertyChanged("Trck_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Trk_Pay_From_Date {
            get {
                return this.Trk_Pay_From_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Trk_Pay_From_DateField, value) != true)) {
                    this.Trk_Pay_From_DateField = value;
                    this.RaisePropertyChanged("Trk_Pay_From_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? Trk_Pay_Id {
            get {
                return this.Trk_Pay_IdField;
            }
            set {
                if ((this.Trk_Pay_IdField.Equals(value) != true)) {
                    this.Trk_Pay_IdField = value;
                    this.RaisePropertyChanged("Trk_Pay_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Trk_Pay_Num {
            get {
                return this.Trk_Pay_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Trk_Pay_NumField, value) != true)) {
                    this.Trk_Pay_NumField = value;
                    this.RaisePropertyChanged("Trk_Pay_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double? Trk_Pay_Payment {
            get {
                return this.Trk_Pay_PaymentField;
            }
            set {
                if ((this.Trk_Pay_PaymentField.Equals(value) != true)) {
                    this.Trk_Pay_PaymentField = value;
                    this.RaisePropertyChanged("Trk_Pay_Payment");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Trk_Pay_To_Date {
            get {
                return this.Trk_Pay_To_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Trk_Pay_To_DateField, value) != true)) {
                    this.Trk_Pay_To_DateField = value;
                    this.RaisePropertyChanged("Trk_Pay_To_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? Vchr_Id {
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

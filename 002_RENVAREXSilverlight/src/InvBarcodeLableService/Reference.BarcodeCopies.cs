#pragma warning disable 1591

namespace RENVAREX.Silverlight.InvBarcodeLableService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="BarcodeInfo", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database.DtoModels")]
    public partial class BarcodeInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private decimal ItmIdField;
        
        private string ItmNameField;
        
        private string ItmNumField;
        
        private double ItmPacketField;
        
        private double ItmPriceField;
        
        private double ItmPrice2Field;
        
        private string ItmPrice2StrField;
        
        private string ItmPriceStrField;
        
        private double ItmQtyField;
        
        private decimal ItmUnitField;
        
        private string PrintNoteField;
        
        private string PrintNote2Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ItmNum {
            get {
                return this.ItmNumField;
            }
            set {
                if ((object.ReferenceEquals(this.ItmNumField, value) != true)) {
                    this.ItmNumField = value;
                    this.RaisePropertyChanged("ItmNum");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double ItmPacket {
            get {
                return this.ItmPacketField;
            }
            set {
                if ((this.ItmPacketField.Equals(value) != true)) {
                    this.ItmPacketField = value;
                    this.RaisePropertyChanged("ItmPacket");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double ItmPrice {
            get {
                return this.ItmPriceField;
            }
            set {
                if ((this.ItmPriceField.Equals(value) != true)) {
                    this.ItmPriceField = value;
                    this.RaisePropertyChanged("ItmPrice");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double ItmPrice2 {
            get {
                return this.ItmPrice2Field;
            }
            set {
                if ((this.ItmPrice2Field.Equals(value) != true)) {
                    this.ItmPrice2Field = value;
                    this.RaisePropertyChanged("ItmPrice2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ItmPrice2Str {
            get {
                return this.ItmPrice2StrField;
            }
            set {
                if ((object.ReferenceEquals(this.ItmPrice2StrField, value) != true)) {
                    this.ItmPrice2StrField = value;
                    this.RaisePropertyChanged("ItmPrice2Str");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ItmPriceStr {
            get {
                return this.ItmPriceStrField;
            }
            set {
                if ((object.ReferenceEquals(this.ItmPriceStrField, value) != true)) {
                    this.ItmPriceStrField = value;
                    this.RaisePropertyChanged("ItmPriceStr");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double ItmQty {
            get {
                return this.ItmQtyField;
            }
            set {
                if ((this.ItmQtyField.Equals(value) != true)) {
                    this.ItmQtyField = value;
                    this.RaisePropertyChanged("ItmQty");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ItmUnit {
            get {
                return this.ItmUnitField;
            }
            set {
                if ((this.ItmUnitField.Equals(value) != true)) {
                    this.ItmUnitField = value;
                    this.RaisePropertyChanged("ItmUnit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PrintNote {
            get {
                return this.PrintNoteField;
            }
            set {
                if ((object.ReferenceEquals(this.PrintNoteField, value) != true)) {
                    this.PrintNoteField = value;
                    this.RaisePropertyChanged("PrintNote");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PrintNote2 {
            get {
                return this.PrintNote2Field;
            }
            set {
                if ((object.ReferenceEquals(this.PrintNote2Field, value) != true)) {
                    this.PrintNote2Field = value;
                    this.RaisePropertyChanged("PrintNote2");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DtoFillAllItems", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database.DtoModels")]
    public partial class DtoFillAllItems : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.InvBarcodeLableService.BarcodeInfo> LstBarcodeInfoField;
        
        private System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.InvBarcodeLableService.ErrorItem> LstErrorItemField;
        
        private System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.InvBarcodeLableService.ListOfCombo> LstListOfComboField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.InvBarcodeLableService.BarcodeInfo> LstBarcodeInfo {
            get {
                return this.LstBarcodeInfoField;
            }
            set {
                if ((object.ReferenceEquals(this.LstBarcodeInfoField, value) != true)) {
                    this.LstBarcodeInfoField = value;
                    this.RaisePropertyChanged("LstBarcodeInfo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.InvBarcodeLableService.ErrorItem> LstErrorItem {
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
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.InvBarcodeLableService.ListOfCombo> LstListOfCombo {
            get {
                return this.LstListOfComboField;
            }
            set {
                if ((object.ReferenceEquals(this.LstListOfComboField, value) != true)) {
                    this.LstListOfComboField = value;
                    this.RaisePropertyChanged("LstListOfCombo");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ListOfCombo", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
    public partial class ListOfCombo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string EntityNameField;
        
        private System.Nullable<decimal> IdField;
        
        private string IdNameField;
        
        private string NameAField;
        
        private string NameEField;
        
        private System.Nullable<int> NumField;
        
        private System.Collections.Generic.Dictionary<string, string> OtherField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Id {
            get {
                return this.IdField;
            }
            set {
                if ((this.IdField.Equals(value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IdName {
            get {
                return this.IdNameField;
            }
            set {
                if ((object.ReferenceEquals(this.IdNameField, value) != true)) {
                    this.IdNameField = value;
                    this.RaisePropertyChanged("IdName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NameA {
            get {
                return this.NameAField;
            }
            set {
                if ((object.ReferenceEquals(this.NameAField, value) != true)) {
                    this.NameAField = value;
                    this.RaisePropertyChanged("NameA");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NameE {
            get {
                return this.NameEField;
            }
            set {
                if ((object.ReferenceEquals(this.NameEField, value) != true)) {
                    this.NameEField = value;
                    this.RaisePropertyChanged("NameE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Num {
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
}

#pragma warning restore 1591

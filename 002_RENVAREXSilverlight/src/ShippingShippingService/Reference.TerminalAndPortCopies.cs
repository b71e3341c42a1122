namespace RENVAREX.Silverlight.ShippingShippingService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ChangeTerminal", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
    public class ChangeTerminal : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int Agl_Terminal_FlagField;
        
        private int Aqaba_Terminal_FlagField;
        
        private System.Nullable<decimal> Bl_Inf_IdField;
        
        private string Bl_Inf_NumField;
        
        private string Cnt_DescField;
        
        private System.Nullable<decimal> Cnt_IdField;
        
        private string Place_E_NameField;
        
        private System.Nullable<decimal> Place_IdField;
        
        private int Selected_FlagField;
        
        private int Soraqia_Terminal_FlagField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Agl_Terminal_Flag {
            get {
                return this.Agl_Terminal_FlagField;
            }
            set {
                if ((this.Agl_Terminal_FlagField.Equals(value) != true)) {
                    this.Agl_Terminal_FlagField = value;
                    this.RaisePropertyChanged("Agl_Terminal_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Aqaba_Terminal_Flag {
            get {
                return this.Aqaba_Terminal_FlagField;
            }
            set {
                if ((this.Aqaba_Terminal_FlagField.Equals(value) != true)) {
                    this.Aqaba_Terminal_FlagField = value;
                    this.RaisePropertyChanged("Aqaba_Terminal_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Bl_Inf_Id {
            get {
                return this.Bl_Inf_IdField;
            }
            set {
                if ((this.Bl_Inf_IdField.Equals(value) != true)) {
                    this.Bl_Inf_IdField = value;
                    this.RaisePropertyChanged("Bl_Inf_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Bl_Inf_Num {
            get {
                return this.Bl_Inf_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Bl_Inf_NumField, value) != true)) {
                    this.Bl_Inf_NumField = value;
                    this.RaisePropertyChanged("Bl_Inf_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cnt_Desc {
            get {
                return this.Cnt_DescField;
            }
            set {
                if ((object.ReferenceEquals(this.Cnt_DescField, value) != true)) {
                    this.Cnt_DescField = value;
                    this.RaisePropertyChanged("Cnt_Desc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cnt_Id {
            get {
                return this.Cnt_IdField;
            }
            set {
                if ((this.Cnt_IdField.Equals(value) != true)) {
                    this.Cnt_IdField = value;
                    this.RaisePropertyChanged("Cnt_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Place_E_Name {
            get {
                return this.Place_E_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Place_E_NameField, value) != true)) {
                    this.Place_E_NameField = value;
                    this.RaisePropertyChanged("Place_E_Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Place_Id {
            get {
                return this.Place_IdField;
            }
            set {
                if ((this.Place_IdField.Equals(value) != true)) {
                    this.Place_IdField = value;
                    this.RaisePropertyChanged("Place_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Selected_Flag {
            get {
                return this.Selected_FlagField;
            }
            set {
                if ((this.Selected_FlagField.Equals(value) != true)) {
                    this.Selected_FlagField = value;
                    this.RaisePropertyChanged("Selected_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Soraqia_Terminal_Flag {
            get {
                return this.Soraqia_Terminal_FlagField;
            }
            set {
                if ((this.Soraqia_Terminal_FlagField.Equals(value) != true)) {
                    this.Soraqia_Terminal_FlagField = value;
                    this.RaisePropertyChanged("Soraqia_Terminal_Flag");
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
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RENVAREX.Silverlight.ShippingShippingService.DecimalNullReVal))]
    public class OperationReVal : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool IsSuccessField;
        
        private System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.ShippingShippingService.ErrorItem> LstErrorItemField;
        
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
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.ShippingShippingService.ErrorItem> LstErrorItem {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="DecimalNullReVal", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database.OtherEntities")]
    public class DecimalNullReVal : RENVAREX.Silverlight.ShippingShippingService.OperationReVal {
        
        private System.Nullable<decimal> ValField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Val {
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
    public class ErrorItem : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="Ports", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Reference")]
    public class Ports : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<int> Enabled_FlagField;
        
        private string Prt_CodeField;
        
        private System.Nullable<int> Prt_Code_2Field;
        
        private System.Nullable<decimal> Prt_IdField;
        
        private string Prt_NameField;
        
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
        public string Prt_Code {
            get {
                return this.Prt_CodeField;
            }
            set {
                if ((object.ReferenceEquals(this.Prt_CodeField, value) != true)) {
                    this.Prt_CodeField = value;
                    this.RaisePropertyChanged("Prt_Code");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Prt_Code_2 {
            get {
                return this.Prt_Code_2Field;
            }
            set {
                if ((this.Prt_Code_2Field.Equals(value) != true)) {
                    this.Prt_Code_2Field = value;
                    this.RaisePropertyChanged("Prt_Code_2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Prt_Id {
            get {
                return this.Prt_IdField;
            }
            set {
                if ((this.Prt_IdField.Equals(value) != true)) {
                    this.Prt_IdField = value;
                    this.RaisePropertyChanged("Prt_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Prt_Name {
            get {
                return this.Prt_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Prt_NameField, value) != true)) {
                    this.Prt_NameField = value;
                    this.RaisePropertyChanged("Prt_Name");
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

namespace RENVAREX.Silverlight.RefPlaceSettingService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PlaceSetting_Place", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
    public partial class PlaceSetting_Place : object, System.ComponentModel.INotifyPropertyChanged {
        
        private RENVAREX.Silverlight.RefPlaceSettingService.PlaceSetting PlaceSettingField;
        
        private string Place_E_NameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Silverlight.RefPlaceSettingService.PlaceSetting PlaceSetting {
            get {
                return this.PlaceSettingField;
            }
            set {
                if ((object.ReferenceEquals(this.PlaceSettingField, value) != true)) {
                    this.PlaceSettingField = value;
                    this.RaisePropertyChanged("PlaceSetting");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="PlaceSetting", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Reference")]
    public partial class PlaceSetting : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Place_IdField;
        
        private string Place_Sttng_Cnt_Size_CodeField;
        
        private string Place_Sttng_Cnt_Type_CodeField;
        
        private System.Nullable<decimal> Place_Sttng_IdField;
        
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
        public string Place_Sttng_Cnt_Size_Code {
            get {
                return this.Place_Sttng_Cnt_Size_CodeField;
            }
            set {
                if ((object.ReferenceEquals(this.Place_Sttng_Cnt_Size_CodeField, value) != true)) {
                    this.Place_Sttng_Cnt_Size_CodeField = value;
                    this.RaisePropertyChanged("Place_Sttng_Cnt_Size_Code");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Place_Sttng_Cnt_Type_Code {
            get {
                return this.Place_Sttng_Cnt_Type_CodeField;
            }
            set {
                if ((object.ReferenceEquals(this.Place_Sttng_Cnt_Type_CodeField, value) != true)) {
                    this.Place_Sttng_Cnt_Type_CodeField = value;
                    this.RaisePropertyChanged("Place_Sttng_Cnt_Type_Code");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Place_Sttng_Id {
            get {
                return this.Place_Sttng_IdField;
            }
            set {
                if ((this.Place_Sttng_IdField.Equals(value) != true)) {
                    this.Place_Sttng_IdField = value;
                    this.RaisePropertyChanged("Place_Sttng_Id");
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

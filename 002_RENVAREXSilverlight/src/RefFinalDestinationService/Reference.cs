namespace RENVAREX.Silverlight.RefFinalDestinationService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FinalDestination", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.Reference")]
    public class FinalDestination : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<int> Enabled_FlagField;
        
        private System.Nullable<int> Fnl_Dest_Bl_NaturalField;
        
        private System.Nullable<int> Fnl_Dest_Bl_Natural_ExportField;
        
        private string Fnl_Dest_Finale_DestField;
        
        private System.Nullable<decimal> Fnl_Dest_IdField;
        
        private string Fnl_Dest_NumField;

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
        public System.Nullable<int> Fnl_Dest_Bl_Natural {
            get {
                return this.Fnl_Dest_Bl_NaturalField;
            }
            set {
                if ((this.Fnl_Dest_Bl_NaturalField.Equals(value) != true)) {
                    this.Fnl_Dest_Bl_NaturalField = value;
                    this.RaisePropertyChanged("Fnl_Dest_Bl_Natural");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Fnl_Dest_Bl_Natural_Export {
            get {
                return this.Fnl_Dest_Bl_Natural_ExportField;
            }
            set {
                if ((this.Fnl_Dest_Bl_Natural_ExportField.Equals(value) != true)) {
                    this.Fnl_Dest_Bl_Natural_ExportField = value;
                    this.RaisePropertyChanged("Fnl_Dest_Bl_Natural_Export");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Fnl_Dest_Finale_Dest {
            get {
                return this.Fnl_Dest_Finale_DestField;
            }
            set {
                if ((object.ReferenceEquals(this.Fnl_Dest_Finale_DestField, value) != true)) {
                    this.Fnl_Dest_Finale_DestField = value;
                    this.RaisePropertyChanged("Fnl_Dest_Finale_Dest");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Fnl_Dest_Id {
            get {
                return this.Fnl_Dest_IdField;
            }
            set {
                if ((this.Fnl_Dest_IdField.Equals(value) != true)) {
                    this.Fnl_Dest_IdField = value;
                    this.RaisePropertyChanged("Fnl_Dest_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Fnl_Dest_Num {
            get {
                return this.Fnl_Dest_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Fnl_Dest_NumField, value) != true)) {
                    this.Fnl_Dest_NumField = value;
                    this.RaisePropertyChanged("Fnl_Dest_Num");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="DeletedEntityInfo", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX")]
    public class DeletedEntityInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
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

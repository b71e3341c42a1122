namespace RENVAREX.Silverlight.RefContainersTypeService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ContainersType", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.Reference")]
    public class ContainersType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Cnt_Type_CodeField;
        
        private string Cnt_Type_DescField;
        
        private string Cnt_Type_Desc_2Field;
        
        private string Cnt_Type_Desc_3Field;
        
        private string Cnt_Type_Desc_4Field;
        
        private string Cnt_Type_Desc_5Field;
        
        private System.Nullable<decimal> Cnt_Type_IdField;
        
        private string Cnt_Type_NumField;
        
        private System.Nullable<double> Cnt_Type_SizeField;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Cnt_Type_Code {
            get {
                return this.Cnt_Type_CodeField;
            }
            set {
                if ((object.ReferenceEquals(this.Cnt_Type_CodeField, value) != true)) {
                    this.Cnt_Type_CodeField = value;
                    this.RaisePropertyChanged("Cnt_Type_Code");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Cnt_Type_Desc {
            get {
                return this.Cnt_Type_DescField;
            }
            set {
                if ((object.ReferenceEquals(this.Cnt_Type_DescField, value) != true)) {
                    this.Cnt_Type_DescField = value;
                    this.RaisePropertyChanged("Cnt_Type_Desc");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Cnt_Type_Desc_2 {
            get {
                return this.Cnt_Type_Desc_2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Cnt_Type_Desc_2Field, value) != true)) {
                    this.Cnt_Type_Desc_2Field = value;
                    this.RaisePropertyChanged("Cnt_Type_Desc_2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Cnt_Type_Desc_3 {
            get {
                return this.Cnt_Type_Desc_3Field;
            }
            set {
                if ((object.ReferenceEquals(this.Cnt_Type_Desc_3Field, value) != true)) {
                    this.Cnt_Type_Desc_3Field = value;
                    this.RaisePropertyChanged("Cnt_Type_Desc_3");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Cnt_Type_Desc_4 {
            get {
                return this.Cnt_Type_Desc_4Field;
            }
            set {
                if ((object.ReferenceEquals(this.Cnt_Type_Desc_4Field, value) != true)) {
                    this.Cnt_Type_Desc_4Field = value;
                    this.RaisePropertyChanged("Cnt_Type_Desc_4");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Cnt_Type_Desc_5 {
            get {
                return this.Cnt_Type_Desc_5Field;
            }
            set {
                if ((object.ReferenceEquals(this.Cnt_Type_Desc_5Field, value) != true)) {
                    this.Cnt_Type_Desc_5Field = value;
                    this.RaisePropertyChanged("Cnt_Type_Desc_5");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cnt_Type_Id {
            get {
                return this.Cnt_Type_IdField;
            }
            set {
                if ((this.Cnt_Type_IdField.Equals(value) != true)) {
                    this.Cnt_Type_IdField = value;
                    this.RaisePropertyChanged("Cnt_Type_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Cnt_Type_Num {
            get {
                return this.Cnt_Type_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Cnt_Type_NumField, value) != true)) {
                    this.Cnt_Type_NumField = value;
                    this.RaisePropertyChanged("Cnt_Type_Num");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Cnt_Type_Size {
            get {
                return this.Cnt_Type_SizeField;
            }
            set {
                if ((this.Cnt_Type_SizeField.Equals(value) != true)) {
                    this.Cnt_Type_SizeField = value;
                    this.RaisePropertyChanged("Cnt_Type_Size");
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

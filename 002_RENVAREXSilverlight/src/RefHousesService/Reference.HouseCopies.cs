namespace RENVAREX.Silverlight.RefHousesService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TrmHouses", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Reference")]
    public class TrmHouses : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Country_IdField;
        
        private string Creation_DateField;
        
        private System.Nullable<decimal> Cty_IdField;
        
        private System.Nullable<int> Enabled_FlagField;
        
        private string House_EmailField;
        
        private string House_FaxField;
        
        private System.Nullable<decimal> House_IdField;
        
        private string House_Name_AField;
        
        private string House_Name_EField;
        
        private System.Nullable<int> House_NumField;
        
        private string House_Phone1Field;
        
        private string House_Phone2Field;
        
        private System.Nullable<int> House_StarField;
        
        private string House_Web_SiteField;
        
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
        public System.Nullable<decimal> Cty_Id {
            get {
                return this.Cty_IdField;
            }
            set {
                if ((this.Cty_IdField.Equals(value) != true)) {
                    this.Cty_IdField = value;
                    this.RaisePropertyChanged("Cty_Id");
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
        public string House_Email {
            get {
                return this.House_EmailField;
            }
            set {
                if ((object.ReferenceEquals(this.House_EmailField, value) != true)) {
                    this.House_EmailField = value;
                    this.RaisePropertyChanged("House_Email");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string House_Fax {
            get {
                return this.House_FaxField;
            }
            set {
                if ((object.ReferenceEquals(this.House_FaxField, value) != true)) {
                    this.House_FaxField = value;
                    this.RaisePropertyChanged("House_Fax");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> House_Id {
            get {
                return this.House_IdField;
            }
            set {
                if ((this.House_IdField.Equals(value) != true)) {
                    this.House_IdField = value;
                    this.RaisePropertyChanged("House_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string House_Name_A {
            get {
                return this.House_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.House_Name_AField, value) != true)) {
                    this.House_Name_AField = value;
                    this.RaisePropertyChanged("House_Name_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string House_Name_E {
            get {
                return this.House_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.House_Name_EField, value) != true)) {
                    this.House_Name_EField = value;
                    this.RaisePropertyChanged("House_Name_E");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> House_Num {
            get {
                return this.House_NumField;
            }
            set {
                if ((this.House_NumField.Equals(value) != true)) {
                    this.House_NumField = value;
                    this.RaisePropertyChanged("House_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string House_Phone1 {
            get {
                return this.House_Phone1Field;
            }
            set {
                if ((object.ReferenceEquals(this.House_Phone1Field, value) != true)) {
                    this.House_Phone1Field = value;
                    this.RaisePropertyChanged("House_Phone1");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string House_Phone2 {
            get {
                return this.House_Phone2Field;
            }
            set {
                if ((object.ReferenceEquals(this.House_Phone2Field, value) != true)) {
                    this.House_Phone2Field = value;
                    this.RaisePropertyChanged("House_Phone2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> House_Star {
            get {
                return this.House_StarField;
            }
            set {
                if ((this.House_StarField.Equals(value) != true)) {
                    this.House_StarField = value;
                    this.RaisePropertyChanged("House_Star");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string House_Web_Site {
            get {
                return this.House_Web_SiteField;
            }
            set {
                if ((object.ReferenceEquals(this.House_Web_SiteField, value) != true)) {
                    this.House_Web_SiteField = value;
                    this.RaisePropertyChanged("House_Web_Site");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="TrmHouseRooms", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Reference")]
    public class TrmHouseRooms : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Com_IdField;
        
        private System.Nullable<decimal> House_IdField;
        
        private System.Nullable<decimal> House_Room_IdField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id {
            get {
                return this.Com_IdField;
            }
            set {
                if ((this.Com_IdField.Equals(value) != true)) {
                    this.Com_IdField = value;
                    this.RaisePropertyChanged("Com_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> House_Id {
            get {
                return this.House_IdField;
            }
            set {
                if ((this.House_IdField.Equals(value) != true)) {
                    this.House_IdField = value;
                    this.RaisePropertyChanged("House_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> House_Room_Id {
            get {
                return this.House_Room_IdField;
            }
            set {
                if ((this.House_Room_IdField.Equals(value) != true)) {
                    this.House_Room_IdField = value;
                    this.RaisePropertyChanged("House_Room_Id");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="TrmHouseViews", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Reference")]
    public class TrmHouseViews : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Com_IdField;
        
        private System.Nullable<decimal> House_IdField;
        
        private System.Nullable<decimal> House_View_IdField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id {
            get {
                return this.Com_IdField;
            }
            set {
                if ((this.Com_IdField.Equals(value) != true)) {
                    this.Com_IdField = value;
                    this.RaisePropertyChanged("Com_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> House_Id {
            get {
                return this.House_IdField;
            }
            set {
                if ((this.House_IdField.Equals(value) != true)) {
                    this.House_IdField = value;
                    this.RaisePropertyChanged("House_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> House_View_Id {
            get {
                return this.House_View_IdField;
            }
            set {
                if ((this.House_View_IdField.Equals(value) != true)) {
                    this.House_View_IdField = value;
                    this.RaisePropertyChanged("House_View_Id");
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

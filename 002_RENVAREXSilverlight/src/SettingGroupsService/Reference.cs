namespace RENVAREX.Silverlight.SettingGroupsService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LogGroupsCom", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Setting")]
    public partial class LogGroupsCom : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Com_Id_Ship_NameField;
        
        private System.Nullable<decimal> Log_Group_Com_IdField;
        
        private string Log_Group_Com_Name_AField;
        
        private string Log_Group_Com_Name_EField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_Ship_Name {
            get {
                return this.Com_Id_Ship_NameField;
            }
            set {
                if ((this.Com_Id_Ship_NameField.Equals(value) != true)) {
                    this.Com_Id_Ship_NameField = value;
                    this.RaisePropertyChanged("Com_Id_Ship_Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Log_Group_Com_Id {
            get {
                return this.Log_Group_Com_IdField;
            }
            set {
                if ((this.Log_Group_Com_IdField.Equals(value) != true)) {
                    this.Log_Group_Com_IdField = value;
                    this.RaisePropertyChanged("Log_Group_Com_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Log_Group_Com_Name_A {
            get {
                return this.Log_Group_Com_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Log_Group_Com_Name_AField, value) != true)) {
                    this.Log_Group_Com_Name_AField = value;
                    this.RaisePropertyChanged("Log_Group_Com_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Log_Group_Com_Name_E {
            get {
                return this.Log_Group_Com_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Log_Group_Com_Name_EField, value) != true)) {
                    this.Log_Group_Com_Name_EField = value;
                    this.RaisePropertyChanged("Log_Group_Com_Name_E");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="LogGroupsScheduale_GenCommons", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
    public partial class LogGroupsScheduale_GenCommons : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Com_Id_DaysField;
        
        private string Com_Name_AField;
        
        private string Com_Name_EField;
        
        private System.Nullable<int> Group_Schdl_From_HourField;
        
        private System.Nullable<int> Group_Schdl_From_MinuteField;
        
        private System.Nullable<decimal> Group_Schdl_IdField;
        
        private System.Nullable<int> Group_Schdl_NumField;
        
        private System.Nullable<int> Group_Schdl_To_HourField;
        
        private System.Nullable<int> Group_Schdl_To_MinuteField;
        
        private System.Nullable<decimal> Log_Group_Com_IdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_Days {
            get {
                return this.Com_Id_DaysField;
            }
            set {
                if ((this.Com_Id_DaysField.Equals(value) != true)) {
                    this.Com_Id_DaysField = value;
                    this.RaisePropertyChanged("Com_Id_Days");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Com_Name_A {
            get {
                return this.Com_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Com_Name_AField, value) != true)) {
                    this.Com_Name_AField = value;
                    this.RaisePropertyChanged("Com_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Com_Name_E {
            get {
                return this.Com_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Com_Name_EField, value) != true)) {
                    this.Com_Name_EField = value;
                    this.RaisePropertyChanged("Com_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Group_Schdl_From_Hour {
            get {
                return this.Group_Schdl_From_HourField;
            }
            set {
                if ((this.Group_Schdl_From_HourField.Equals(value) != true)) {
                    this.Group_Schdl_From_HourField = value;
                    this.RaisePropertyChanged("Group_Schdl_From_Hour");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Group_Schdl_From_Minute {
            get {
                return this.Group_Schdl_From_MinuteField;
            }
            set {
                if ((this.Group_Schdl_From_MinuteField.Equals(value) != true)) {
                    this.Group_Schdl_From_MinuteField = value;
                    this.RaisePropertyChanged("Group_Schdl_From_Minute");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Group_Schdl_Id {
            get {
                return this.Group_Schdl_IdField;
            }
            set {
                if ((this.Group_Schdl_IdField.Equals(value) != true)) {
                    this.Group_Schdl_IdField = value;
                    this.RaisePropertyChanged("Group_Schdl_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Group_Schdl_Num {
            get {
                return this.Group_Schdl_NumField;
            }
            set {
                if ((this.Group_Schdl_NumField.Equals(value) != true)) {
                    this.Group_Schdl_NumField = value;
                    this.RaisePropertyChanged("Group_Schdl_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Group_Schdl_To_Hour {
            get {
                return this.Group_Schdl_To_HourField;
            }
            set {
                if ((this.Group_Schdl_To_HourField.Equals(value) != true)) {
                    this.Group_Schdl_To_HourField = value;
                    this.RaisePropertyChanged("Group_Schdl_To_Hour");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Group_Schdl_To_Minute {
            get {
                return this.Group_Schdl_To_MinuteField;
            }
            set {
                if ((this.Group_Schdl_To_MinuteField.Equals(value) != true)) {
                    this.Group_Schdl_To_MinuteField = value;
                    this.RaisePropertyChanged("Group_Schdl_To_Minute");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Log_Group_Com_Id {
            get {
                return this.Log_Group_Com_IdField;
            }
            set {
                if ((this.Log_Group_Com_IdField.Equals(value) != true)) {
                    this.Log_Group_Com_IdField = value;
                    this.RaisePropertyChanged("Log_Group_Com_Id");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="LogGroupsSchedualeOut", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Setting")]
    public partial class LogGroupsSchedualeOut : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Group_Schdl_Out_DateField;
        
        private System.Nullable<int> Group_Schdl_Out_From_HourField;
        
        private System.Nullable<int> Group_Schdl_Out_From_MinuteField;
        
        private System.Nullable<decimal> Group_Schdl_Out_IdField;
        
        private System.Nullable<int> Group_Schdl_Out_To_HourField;
        
        private System.Nullable<int> Group_Schdl_Out_To_MinuteField;
        
        private System.Nullable<decimal> Log_Group_Com_IdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Group_Schdl_Out_Date {
            get {
                return this.Group_Schdl_Out_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Group_Schdl_Out_DateField, value) != true)) {
                    this.Group_Schdl_Out_DateField = value;
                    this.RaisePropertyChanged("Group_Schdl_Out_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Group_Schdl_Out_From_Hour {
            get {
                return this.Group_Schdl_Out_From_HourField;
            }
            set {
                if ((this.Group_Schdl_Out_From_HourField.Equals(value) != true)) {
                    this.Group_Schdl_Out_From_HourField = value;
                    this.RaisePropertyChanged("Group_Schdl_Out_From_Hour");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Group_Schdl_Out_From_Minute {
            get {
                return this.Group_Schdl_Out_From_MinuteField;
            }
            set {
                if ((this.Group_Schdl_Out_From_MinuteField.Equals(value) != true)) {
                    this.Group_Schdl_Out_From_MinuteField = value;
                    this.RaisePropertyChanged("Group_Schdl_Out_From_Minute");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Group_Schdl_Out_Id {
            get {
                return this.Group_Schdl_Out_IdField;
            }
            set {
                if ((this.Group_Schdl_Out_IdField.Equals(value) != true)) {
                    this.Group_Schdl_Out_IdField = value;
                    this.RaisePropertyChanged("Group_Schdl_Out_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Group_Schdl_Out_To_Hour {
            get {
                return this.Group_Schdl_Out_To_HourField;
            }
            set {
                if ((this.Group_Schdl_Out_To_HourField.Equals(value) != true)) {
                    this.Group_Schdl_Out_To_HourField = value;
                    this.RaisePropertyChanged("Group_Schdl_Out_To_Hour");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Group_Schdl_Out_To_Minute {
            get {
                return this.Group_Schdl_Out_To_MinuteField;
            }
            set {
                if ((this.Group_Schdl_Out_To_MinuteField.Equals(value) != true)) {
                    this.Group_Schdl_Out_To_MinuteField = value;
                    this.RaisePropertyChanged("Group_Schdl_Out_To_Minute");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Log_Group_Com_Id {
            get {
                return this.Log_Group_Com_IdField;
            }
            set {
                if ((this.Log_Group_Com_IdField.Equals(value) != true)) {
                    this.Log_Group_Com_IdField = value;
                    this.RaisePropertyChanged("Log_Group_Com_Id");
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

namespace RENVAREX.Silverlight.SettingYearsService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GenYears", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Setting")]
    public class GenYears : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Creation_DateField;
        
        private System.Nullable<int> Enabled_FlagField;
        
        private System.Nullable<int> Year_Closed_FlagField;
        
        private System.Nullable<int> Year_Current_FlageField;
        
        private string Year_DescriptionField;
        
        private string Year_From_DateField;
        
        private string Year_From_Date_EditField;
        
        private System.Nullable<decimal> Year_IdField;
        
        private System.Nullable<int> Year_Month_1Field;
        
        private System.Nullable<int> Year_Month_10Field;
        
        private System.Nullable<int> Year_Month_11Field;
        
        private System.Nullable<int> Year_Month_12Field;
        
        private System.Nullable<int> Year_Month_2Field;
        
        private System.Nullable<int> Year_Month_3Field;
        
        private System.Nullable<int> Year_Month_4Field;
        
        private System.Nullable<int> Year_Month_5Field;
        
        private System.Nullable<int> Year_Month_6Field;
        
        private System.Nullable<int> Year_Month_7Field;
        
        private System.Nullable<int> Year_Month_8Field;
        
        private System.Nullable<int> Year_Month_9Field;
        
        private System.Nullable<int> Year_NumField;
        
        private string Year_To_DateField;
        
        private string Year_To_Date_EditField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        public System.Nullable<int> Year_Closed_Flag {
            get {
                return this.Year_Closed_FlagField;
            }
            set {
                if ((this.Year_Closed_FlagField.Equals(value) != true)) {
                    this.Year_Closed_FlagField = value;
                    this.RaisePropertyChanged("Year_Closed_Flag");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Year_Current_Flage {
            get {
                return this.Year_Current_FlageField;
            }
            set {
                if ((this.Year_Current_FlageField.Equals(value) != true)) {
                    this.Year_Current_FlageField = value;
                    this.RaisePropertyChanged("Year_Current_Flage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Year_Description {
            get {
                return this.Year_DescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.Year_DescriptionField, value) != true)) {
                    this.Year_DescriptionField = value;
                    this.RaisePropertyChanged("Year_Description");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Year_From_Date {
            get {
                return this.Year_From_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Year_From_DateField, value) != true)) {
                    this.Year_From_DateField = value;
                    this.RaisePropertyChanged("Year_From_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Year_From_Date_Edit {
            get {
                return this.Year_From_Date_EditField;
            }
            set {
                if ((object.ReferenceEquals(this.Year_From_Date_EditField, value) != true)) {
                    this.Year_From_Date_EditField = value;
                    this.RaisePropertyChanged("Year_From_Date_Edit");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Year_Month_1 {
            get {
                return this.Year_Month_1Field;
            }
            set {
                if ((this.Year_Month_1Field.Equals(value) != true)) {
                    this.Year_Month_1Field = value;
                    this.RaisePropertyChanged("Year_Month_1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Year_Month_10 {
            get {
                return this.Year_Month_10Field;
            }
            set {
                if ((this.Year_Month_10Field.Equals(value) != true)) {
                    this.Year_Month_10Field = value;
                    this.RaisePropertyChanged("Year_Month_10");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Year_Month_11 {
            get {
                return this.Year_Month_11Field;
            }
            set {
                if ((this.Year_Month_11Field.Equals(value) != true)) {
                    this.Year_Month_11Field = value;
                    this.RaisePropertyChanged("Year_Month_11");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Year_Month_12 {
            get {
                return this.Year_Month_12Field;
            }
            set {
                if ((this.Year_Month_12Field.Equals(value) != true)) {
                    this.Year_Month_12Field = value;
                    this.RaisePropertyChanged("Year_Month_12");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Year_Month_2 {
            get {
                return this.Year_Month_2Field;
            }
            set {
                if ((this.Year_Month_2Field.Equals(value) != true)) {
                    this.Year_Month_2Field = value;
                    this.RaisePropertyChanged("Year_Month_2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Year_Month_3 {
            get {
                return this.Year_Month_3Field;
            }
            set {
                if ((this.Year_Month_3Field.Equals(value) != true)) {
                    this.Year_Month_3Field = value;
                    this.RaisePropertyChanged("Year_Month_3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Year_Month_4 {
            get {
                return this.Year_Month_4Field;
            }
            set {
                if ((this.Year_Month_4Field.Equals(value) != true)) {
                    this.Year_Month_4Field = value;
                    this.RaisePropertyChanged("Year_Month_4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Year_Month_5 {
            get {
                return this.Year_Month_5Field;
            }
            set {
                if ((this.Year_Month_5Field.Equals(value) != true)) {
                    this.Year_Month_5Field = value;
                    this.RaisePropertyChanged("Year_Month_5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Year_Month_6 {
            get {
                return this.Year_Month_6Field;
            }
            set {
                if ((this.Year_Month_6Field.Equals(value) != true)) {
                    this.Year_Month_6Field = value;
                    this.RaisePropertyChanged("Year_Month_6");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Year_Month_7 {
            get {
                return this.Year_Month_7Field;
            }
            set {
                if ((this.Year_Month_7Field.Equals(value) != true)) {
                    this.Year_Month_7Field = value;
                    this.RaisePropertyChanged("Year_Month_7");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Year_Month_8 {
            get {
                return this.Year_Month_8Field;
            }
            set {
                if ((this.Year_Month_8Field.Equals(value) != true)) {
                    this.Year_Month_8Field = value;
                    this.RaisePropertyChanged("Year_Month_8");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Year_Month_9 {
            get {
                return this.Year_Month_9Field;
            }
            set {
                if ((this.Year_Month_9Field.Equals(value) != true)) {
                    this.Year_Month_9Field = value;
                    this.RaisePropertyChanged("Year_Month_9");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Year_Num {
            get {
                return this.Year_NumField;
            }
            set {
                if ((this.Year_NumField.Equals(value) != true)) {
                    this.Year_NumField = value;
                    this.RaisePropertyChanged("Year_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Year_To_Date {
            get {
                return this.Year_To_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Year_To_DateField, value) != true)) {
                    this.Year_To_DateField = value;
                    this.RaisePropertyChanged("Year_To_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Year_To_Date_Edit {
            get {
                return this.Year_To_Date_EditField;
            }
            set {
                if ((object.ReferenceEquals(this.Year_To_Date_EditField, value) != true)) {
                    this.Year_To_Date_EditField = value;
                    this.RaisePropertyChanged("Year_To_Date_Edit");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="YearsOutPeriodEntity", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database.OtherEntities")]
    public class YearsOutPeriodEntity : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Date_VField;
        
        private System.Nullable<decimal> Inv_Vchr_IdField;
        
        private string Num_VField;
        
        private string Type_FlagField;
        
        private string Type_Name_VField;
        
        private System.Nullable<decimal> Vchr_Type_IdField;
        
        private string Year_DescriptionField;
        
        private string Year_From_DateField;
        
        private string Year_To_DateField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Date_V {
            get {
                return this.Date_VField;
            }
            set {
                if ((object.ReferenceEquals(this.Date_VField, value) != true)) {
                    this.Date_VField = value;
                    this.RaisePropertyChanged("Date_V");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Inv_Vchr_Id {
            get {
                return this.Inv_Vchr_IdField;
            }
            set {
                if ((this.Inv_Vchr_IdField.Equals(value) != true)) {
                    this.Inv_Vchr_IdField = value;
                    this.RaisePropertyChanged("Inv_Vchr_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Num_V {
            get {
                return this.Num_VField;
            }
            set {
                if ((object.ReferenceEquals(this.Num_VField, value) != true)) {
                    this.Num_VField = value;
                    this.RaisePropertyChanged("Num_V");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Type_Flag {
            get {
                return this.Type_FlagField;
            }
            set {
                if ((object.ReferenceEquals(this.Type_FlagField, value) != true)) {
                    this.Type_FlagField = value;
                    this.RaisePropertyChanged("Type_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Type_Name_V {
            get {
                return this.Type_Name_VField;
            }
            set {
                if ((object.ReferenceEquals(this.Type_Name_VField, value) != true)) {
                    this.Type_Name_VField = value;
                    this.RaisePropertyChanged("Type_Name_V");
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
        public string Year_Description {
            get {
                return this.Year_DescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.Year_DescriptionField, value) != true)) {
                    this.Year_DescriptionField = value;
                    this.RaisePropertyChanged("Year_Description");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Year_From_Date {
            get {
                return this.Year_From_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Year_From_DateField, value) != true)) {
                    this.Year_From_DateField = value;
                    this.RaisePropertyChanged("Year_From_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Year_To_Date {
            get {
                return this.Year_To_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Year_To_DateField, value) != true)) {
                    this.Year_To_DateField = value;
                    this.RaisePropertyChanged("Year_To_Date");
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

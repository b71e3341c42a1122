namespace RENVAREX.Silverlight.EduClassesService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EduClasses", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.EDU")]
    public class EduClasses : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<int> Cls_Bay_At_LsnField;
        
        private string Cls_DateField;
        
        private System.Nullable<int> Cls_From_LsnField;
        
        private string Cls_Hall_NumField;
        
        private System.Nullable<decimal> Cls_IdField;
        
        private System.Nullable<double> Cls_Lctn_DedectionField;
        
        private System.Nullable<double> Cls_Lctn_PercentageField;
        
        private System.Nullable<int> Cls_Lsn_Time_HourField;
        
        private System.Nullable<int> Cls_Lsn_Time_MinuteField;
        
        private string Cls_NumField;
        
        private System.Nullable<int> Cls_Num_Of_LsnField;
        
        private string Cls_Start_DateField;
        
        private System.Nullable<double> Cls_Tchr_AllowancesField;
        
        private System.Nullable<double> Cls_Tchr_Fees_Per_ClsField;
        
        private System.Nullable<double> Cls_Tchr_Fees_Per_HourField;
        
        private System.Nullable<decimal> Com_Id_Class_StateField;
        
        private System.Nullable<decimal> Crs_Id_L1Field;
        
        private System.Nullable<decimal> Crs_Id_L2Field;
        
        private System.Nullable<decimal> Lctn_IdField;
        
        private System.Nullable<decimal> Main_Cls_IdField;
        
        private System.Nullable<decimal> Tchr_IdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Cls_Bay_At_Lsn {
            get {
                return this.Cls_Bay_At_LsnField;
            }
            set {
                if ((this.Cls_Bay_At_LsnField.Equals(value) != true)) {
                    this.Cls_Bay_At_LsnField = value;
                    this.RaisePropertyChanged("Cls_Bay_At_Lsn");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cls_Date {
            get {
                return this.Cls_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Cls_DateField, value) != true)) {
                    this.Cls_DateField = value;
                    this.RaisePropertyChanged("Cls_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Cls_From_Lsn {
            get {
                return this.Cls_From_LsnField;
            }
            set {
                if ((this.Cls_From_LsnField.Equals(value) != true)) {
                    this.Cls_From_LsnField = value;
                    this.RaisePropertyChanged("Cls_From_Lsn");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cls_Hall_Num {
            get {
                return this.Cls_Hall_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Cls_Hall_NumField, value) != true)) {
                    this.Cls_Hall_NumField = value;
                    this.RaisePropertyChanged("Cls_Hall_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cls_Id {
            get {
                return this.Cls_IdField;
            }
            set {
                if ((this.Cls_IdField.Equals(value) != true)) {
                    this.Cls_IdField = value;
                    this.RaisePropertyChanged("Cls_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Cls_Lctn_Dedection {
            get {
                return this.Cls_Lctn_DedectionField;
            }
            set {
                if ((this.Cls_Lctn_DedectionField.Equals(value) != true)) {
                    this.Cls_Lctn_DedectionField = value;
                    this.RaisePropertyChanged("Cls_Lctn_Dedection");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Cls_Lctn_Percentage {
            get {
                return this.Cls_Lctn_PercentageField;
            }
            set {
                if ((this.Cls_Lctn_PercentageField.Equals(value) != true)) {
                    this.Cls_Lctn_PercentageField = value;
                    this.RaisePropertyChanged("Cls_Lctn_Percentage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Cls_Lsn_Time_Hour {
            get {
                return this.Cls_Lsn_Time_HourField;
            }
            set {
                if ((this.Cls_Lsn_Time_HourField.Equals(value) != true)) {
                    this.Cls_Lsn_Time_HourField = value;
                    this.RaisePropertyChanged("Cls_Lsn_Time_Hour");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Cls_Lsn_Time_Minute {
            get {
                return this.Cls_Lsn_Time_MinuteField;
            }
            set {
                if ((this.Cls_Lsn_Time_MinuteField.Equals(value) != true)) {
                    this.Cls_Lsn_Time_MinuteField = value;
                    this.RaisePropertyChanged("Cls_Lsn_Time_Minute");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cls_Num {
            get {
                return this.Cls_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Cls_NumField, value) != true)) {
                    this.Cls_NumField = value;
                    this.RaisePropertyChanged("Cls_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Cls_Num_Of_Lsn {
            get {
                return this.Cls_Num_Of_LsnField;
            }
            set {
                if ((this.Cls_Num_Of_LsnField.Equals(value) != true)) {
                    this.Cls_Num_Of_LsnField = value;
                    this.RaisePropertyChanged("Cls_Num_Of_Lsn");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cls_Start_Date {
            get {
                return this.Cls_Start_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Cls_Start_DateField, value) != true)) {
                    this.Cls_Start_DateField = value;
                    this.RaisePropertyChanged("Cls_Start_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Cls_Tchr_Allowances {
            get {
                return this.Cls_Tchr_AllowancesField;
            }
            set {
                if ((this.Cls_Tchr_AllowancesField.Equals(value) != true)) {
                    this.Cls_Tchr_AllowancesField = value;
                    this.RaisePropertyChanged("Cls_Tchr_Allowances");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Cls_Tchr_Fees_Per_Cls {
            get {
                return this.Cls_Tchr_Fees_Per_ClsField;
            }
            set {
                if ((this.Cls_Tchr_Fees_Per_ClsField.Equals(value) != true)) {
                    this.Cls_Tchr_Fees_Per_ClsField = value;
                    this.RaisePropertyChanged("Cls_Tchr_Fees_Per_Cls");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Cls_Tchr_Fees_Per_Hour {
            get {
                return this.Cls_Tchr_Fees_Per_HourField;
            }
            set {
                if ((this.Cls_Tchr_Fees_Per_HourField.Equals(value) != true)) {
                    this.Cls_Tchr_Fees_Per_HourField = value;
                    this.RaisePropertyChanged("Cls_Tchr_Fees_Per_Hour");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_Class_State {
            get {
                return this.Com_Id_Class_StateField;
            }
            set {
                if ((this.Com_Id_Class_StateField.Equals(value) != true)) {
                    this.Com_Id_Class_StateField = value;
                    this.RaisePropertyChanged("Com_Id_Class_State");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Crs_Id_L1 {
            get {
                return this.Crs_Id_L1Field;
            }
            set {
                if ((this.Crs_Id_L1Field.Equals(value) != true)) {
                    this.Crs_Id_L1Field = value;
                    this.RaisePropertyChanged("Crs_Id_L1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Crs_Id_L2 {
            get {
                return this.Crs_Id_L2Field;
            }
            set {
                if ((this.Crs_Id_L2Field.Equals(value) != true)) {
                    this.Crs_Id_L2Field = value;
                    this.RaisePropertyChanged("Crs_Id_L2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lctn_Id {
            get {
                return this.Lctn_IdField;
            }
            set {
                if ((this.Lctn_IdField.Equals(value) != true)) {
                    this.Lctn_IdField = value;
                    this.RaisePropertyChanged("Lctn_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Main_Cls_Id {
            get {
                return this.Main_Cls_IdField;
            }
            set {
                if ((this.Main_Cls_IdField.Equals(value) != true)) {
                    this.Main_Cls_IdField = value;
                    this.RaisePropertyChanged("Main_Cls_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Tchr_Id {
            get {
                return this.Tchr_IdField;
            }
            set {
                if ((this.Tchr_IdField.Equals(value) != true)) {
                    this.Tchr_IdField = value;
                    this.RaisePropertyChanged("Tchr_Id");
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

namespace RENVAREX.Silverlight.EduClassesPresenceService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EduClassesPresence", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.EDU")]
    public class EduClassesPresence : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Cls_Days_IdField;
        
        private System.Nullable<decimal> Cls_IdField;
        
        private System.Nullable<int> Cls_Pay_FlagField;
        
        private System.Nullable<int> Cls_Presence_FlagField;
        
        private System.Nullable<decimal> Cls_Presence_IdField;
        
        private System.Nullable<decimal> Std_IdField;
        
        private System.Nullable<decimal> Tchr_IdField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cls_Days_Id {
            get {
                return this.Cls_Days_IdField;
            }
            set {
                if ((this.Cls_Days_IdField.Equals(value) != true)) {
                    this.Cls_Days_IdField = value;
                    this.RaisePropertyChanged("Cls_Days_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Cls_Pay_Flag {
            get {
                return this.Cls_Pay_FlagField;
            }
            set {
                if ((this.Cls_Pay_FlagField.Equals(value) != true)) {
                    this.Cls_Pay_FlagField = value;
                    this.RaisePropertyChanged("Cls_Pay_Flag");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Cls_Presence_Flag {
            get {
                return this.Cls_Presence_FlagField;
            }
            set {
                if ((this.Cls_Presence_FlagField.Equals(value) != true)) {
                    this.Cls_Presence_FlagField = value;
                    this.RaisePropertyChanged("Cls_Presence_Flag");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cls_Presence_Id {
            get {
                return this.Cls_Presence_IdField;
            }
            set {
                if ((this.Cls_Presence_IdField.Equals(value) != true)) {
                    this.Cls_Presence_IdField = value;
                    this.RaisePropertyChanged("Cls_Presence_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Std_Id {
            get {
                return this.Std_IdField;
            }
            set {
                if ((this.Std_IdField.Equals(value) != true)) {
                    this.Std_IdField = value;
                    this.RaisePropertyChanged("Std_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EduClassesDays", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.EDU")]
    public class EduClassesDays : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Cls_Days_DateField;
        
        private string Cls_Days_DayField;
        
        private System.Nullable<decimal> Cls_Days_IdField;
        
        private System.Nullable<int> Cls_Days_Inst_FlagField;
        
        private string Cls_Days_TimeField;
        
        private string Cls_Days_Time_FromField;
        
        private System.Nullable<decimal> Cls_IdField;
        
        private System.Nullable<decimal> Cls_Pay_Days_IdField;
        
        private System.Nullable<decimal> Lsn_IdField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Cls_Days_Date {
            get {
                return this.Cls_Days_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Cls_Days_DateField, value) != true)) {
                    this.Cls_Days_DateField = value;
                    this.RaisePropertyChanged("Cls_Days_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Cls_Days_Day {
            get {
                return this.Cls_Days_DayField;
            }
            set {
                if ((object.ReferenceEquals(this.Cls_Days_DayField, value) != true)) {
                    this.Cls_Days_DayField = value;
                    this.RaisePropertyChanged("Cls_Days_Day");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cls_Days_Id {
            get {
                return this.Cls_Days_IdField;
            }
            set {
                if ((this.Cls_Days_IdField.Equals(value) != true)) {
                    this.Cls_Days_IdField = value;
                    this.RaisePropertyChanged("Cls_Days_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Cls_Days_Inst_Flag {
            get {
                return this.Cls_Days_Inst_FlagField;
            }
            set {
                if ((this.Cls_Days_Inst_FlagField.Equals(value) != true)) {
                    this.Cls_Days_Inst_FlagField = value;
                    this.RaisePropertyChanged("Cls_Days_Inst_Flag");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Cls_Days_Time {
            get {
                return this.Cls_Days_TimeField;
            }
            set {
                if ((object.ReferenceEquals(this.Cls_Days_TimeField, value) != true)) {
                    this.Cls_Days_TimeField = value;
                    this.RaisePropertyChanged("Cls_Days_Time");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Cls_Days_Time_From {
            get {
                return this.Cls_Days_Time_FromField;
            }
            set {
                if ((object.ReferenceEquals(this.Cls_Days_Time_FromField, value) != true)) {
                    this.Cls_Days_Time_FromField = value;
                    this.RaisePropertyChanged("Cls_Days_Time_From");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cls_Pay_Days_Id {
            get {
                return this.Cls_Pay_Days_IdField;
            }
            set {
                if ((this.Cls_Pay_Days_IdField.Equals(value) != true)) {
                    this.Cls_Pay_Days_IdField = value;
                    this.RaisePropertyChanged("Cls_Pay_Days_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lsn_Id {
            get {
                return this.Lsn_IdField;
            }
            set {
                if ((this.Lsn_IdField.Equals(value) != true)) {
                    this.Lsn_IdField = value;
                    this.RaisePropertyChanged("Lsn_Id");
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

namespace RENVAREX.Silverlight.AccAccountAgeSettingService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AccAccountAge", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.ACC")]
    public class AccAccountAge : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<int> Acc_Age_AlartField;
        
        private System.Nullable<int> Acc_Age_FromField;
        
        private System.Nullable<decimal> Acc_Age_IdField;
        
        private System.Nullable<int> Acc_Age_NumField;
        
        private System.Nullable<int> Acc_Age_ToField;
        
        private string Creation_DateField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Acc_Age_Alart {
            get {
                return this.Acc_Age_AlartField;
            }
            set {
                if ((this.Acc_Age_AlartField.Equals(value) != true)) {
                    this.Acc_Age_AlartField = value;
                    this.RaisePropertyChanged("Acc_Age_Alart");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Acc_Age_From {
            get {
                return this.Acc_Age_FromField;
            }
            set {
                if ((this.Acc_Age_FromField.Equals(value) != true)) {
                    this.Acc_Age_FromField = value;
                    this.RaisePropertyChanged("Acc_Age_From");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Age_Id {
            get {
                return this.Acc_Age_IdField;
            }
            set {
                if ((this.Acc_Age_IdField.Equals(value) != true)) {
                    this.Acc_Age_IdField = value;
                    this.RaisePropertyChanged("Acc_Age_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Acc_Age_Num {
            get {
                return this.Acc_Age_NumField;
            }
            set {
                if ((this.Acc_Age_NumField.Equals(value) != true)) {
                    this.Acc_Age_NumField = value;
                    this.RaisePropertyChanged("Acc_Age_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Acc_Age_To {
            get {
                return this.Acc_Age_ToField;
            }
            set {
                if ((this.Acc_Age_ToField.Equals(value) != true)) {
                    this.Acc_Age_ToField = value;
                    this.RaisePropertyChanged("Acc_Age_To");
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

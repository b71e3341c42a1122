namespace RENVAREX.Silverlight.AccAccountsExpensesService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AccExpd_Acc", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database.OtherEntities")]
    public class AccExpd_Acc : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_Exp_IdField;
        
        private System.Nullable<double> Acc_Expd_AmountField;
        
        private System.Nullable<double> Acc_Expd_Amount_AddField;
        
        private System.Nullable<double> Acc_Expd_F_AmountField;
        
        private System.Nullable<decimal> Acc_Expd_IdField;
        
        private string Acc_Expd_NoteField;
        
        private System.Nullable<decimal> Acc_Id1Field;
        
        private System.Nullable<decimal> Acc_Id2Field;
        
        private string Acc_Name_A1Field;
        
        private string Acc_Name_A2Field;
        
        private string Acc_Name_E1Field;
        
        private string Acc_Name_E2Field;
        
        private string Acc_Num1Field;
        
        private string Acc_Num2Field;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Exp_Id {
            get {
                return this.Acc_Exp_IdField;
            }
            set {
                if ((this.Acc_Exp_IdField.Equals(value) != true)) {
                    this.Acc_Exp_IdField = value;
                    this.RaisePropertyChanged("Acc_Exp_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Acc_Expd_Amount {
            get {
                return this.Acc_Expd_AmountField;
            }
            set {
                if ((this.Acc_Expd_AmountField.Equals(value) != true)) {
                    this.Acc_Expd_AmountField = value;
                    this.RaisePropertyChanged("Acc_Expd_Amount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Acc_Expd_Amount_Add {
            get {
                return this.Acc_Expd_Amount_AddField;
            }
            set {
                if ((this.Acc_Expd_Amount_AddField.Equals(value) != true)) {
                    this.Acc_Expd_Amount_AddField = value;
                    this.RaisePropertyChanged("Acc_Expd_Amount_Add");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Acc_Expd_F_Amount {
            get {
                return this.Acc_Expd_F_AmountField;
            }
            set {
                if ((this.Acc_Expd_F_AmountField.Equals(value) != true)) {
                    this.Acc_Expd_F_AmountField = value;
                    this.RaisePropertyChanged("Acc_Expd_F_Amount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Expd_Id {
            get {
                return this.Acc_Expd_IdField;
            }
            set {
                if ((this.Acc_Expd_IdField.Equals(value) != true)) {
                    this.Acc_Expd_IdField = value;
                    this.RaisePropertyChanged("Acc_Expd_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Expd_Note {
            get {
                return this.Acc_Expd_NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Expd_NoteField, value) != true)) {
                    this.Acc_Expd_NoteField = value;
                    this.RaisePropertyChanged("Acc_Expd_Note");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Id1 {
            get {
                return this.Acc_Id1Field;
            }
            set {
                if ((this.Acc_Id1Field.Equals(value) != true)) {
                    this.Acc_Id1Field = value;
                    this.RaisePropertyChanged("Acc_Id1");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Id2 {
            get {
                return this.Acc_Id2Field;
            }
            set {
                if ((this.Acc_Id2Field.Equals(value) != true)) {
                    this.Acc_Id2Field = value;
                    this.RaisePropertyChanged("Acc_Id2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_A1 {
            get {
                return this.Acc_Name_A1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_A1Field, value) != true)) {
                    this.Acc_Name_A1Field = value;
                    this.RaisePropertyChanged("Acc_Name_A1");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_A2 {
            get {
                return this.Acc_Name_A2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_A2Field, value) != true)) {
                    this.Acc_Name_A2Field = value;
                    this.RaisePropertyChanged("Acc_Name_A2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_E1 {
            get {
                return this.Acc_Name_E1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_E1Field, value) != true)) {
                    this.Acc_Name_E1Field = value;
                    this.RaisePropertyChanged("Acc_Name_E1");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_E2 {
            get {
                return this.Acc_Name_E2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_E2Field, value) != true)) {
                    this.Acc_Name_E2Field = value;
                    this.RaisePropertyChanged("Acc_Name_E2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Num1 {
            get {
                return this.Acc_Num1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Num1Field, value) != true)) {
                    this.Acc_Num1Field = value;
                    this.RaisePropertyChanged("Acc_Num1");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Num2 {
            get {
                return this.Acc_Num2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Num2Field, value) != true)) {
                    this.Acc_Num2Field = value;
                    this.RaisePropertyChanged("Acc_Num2");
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

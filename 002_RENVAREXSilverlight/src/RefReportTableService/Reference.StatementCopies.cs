namespace RENVAREX.Silverlight.RefReportTableService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="StatementOfMainAccountsInquiry", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
    public partial class StatementOfMainAccountsInquiry : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<int> Acc_Main_FlagField;
        
        private string Acc_Name_AField;
        
        private string Acc_NumField;
        
        private System.Nullable<double> Credit_CurField;
        
        private System.Nullable<double> Credit_MovField;
        
        private System.Nullable<double> Credit_PrevField;
        
        private System.Nullable<double> Debit_CurField;
        
        private System.Nullable<double> Debit_MovField;
        
        private System.Nullable<double> Debit_PrevField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Acc_Main_Flag {
            get {
                return this.Acc_Main_FlagField;
            }
            set {
                if ((this.Acc_Main_FlagField.Equals(value) != true)) {
                    this.Acc_Main_FlagField = value;
                    this.RaisePropertyChanged("Acc_Main_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_A {
            get {
                return this.Acc_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_AField, value) != true)) {
                    this.Acc_Name_AField = value;
                    this.RaisePropertyChanged("Acc_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Num {
            get {
                return this.Acc_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_NumField, value) != true)) {
                    this.Acc_NumField = value;
                    this.RaisePropertyChanged("Acc_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Credit_Cur {
            get {
                return this.Credit_CurField;
            }
            set {
                if ((this.Credit_CurField.Equals(value) != true)) {
                    this.Credit_CurField = value;
                    this.RaisePropertyChanged("Credit_Cur");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Credit_Mov {
            get {
                return this.Credit_MovField;
            }
            set {
                if ((this.Credit_MovField.Equals(value) != true)) {
                    this.Credit_MovField = value;
                    this.RaisePropertyChanged("Credit_Mov");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Credit_Prev {
            get {
                return this.Credit_PrevField;
            }
            set {
                if ((this.Credit_PrevField.Equals(value) != true)) {
                    this.Credit_PrevField = value;
                    this.RaisePropertyChanged("Credit_Prev");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Debit_Cur {
            get {
                return this.Debit_CurField;
            }
            set {
                if ((this.Debit_CurField.Equals(value) != true)) {
                    this.Debit_CurField = value;
                    this.RaisePropertyChanged("Debit_Cur");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Debit_Mov {
            get {
                return this.Debit_MovField;
            }
            set {
                if ((this.Debit_MovField.Equals(value) != true)) {
                    this.Debit_MovField = value;
                    this.RaisePropertyChanged("Debit_Mov");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Debit_Prev {
            get {
                return this.Debit_PrevField;
            }
            set {
                if ((this.Debit_PrevField.Equals(value) != true)) {
                    this.Debit_PrevField = value;
                    this.RaisePropertyChanged("Debit_Prev");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="StatementOfDetailAccountsQuery", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
    public partial class StatementOfDetailAccountsQuery : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<double> Credit_BalanceField;
        
        private System.Nullable<double> Debit_BalanceField;
        
        private string Vchr_DateField;
        
        private System.Nullable<decimal> Vchr_IdField;
        
        private string Vchr_NumField;
        
        private System.Nullable<decimal> Vchr_Type_IdField;
        
        private string Vchr_Type_Name_AField;
        
        private string Vchr_Type_Name_EField;
        
        private System.Nullable<double> Vchrd_CreditField;
        
        private System.Nullable<double> Vchrd_DebitField;
        
        private string Vchrd_NoteField;
        
        private System.Nullable<int> Vchrd_SerialField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Credit_Balance {
            get {
                return this.Credit_BalanceField;
            }
            set {
                if ((this.Credit_BalanceField.Equals(value) != true)) {
                    this.Credit_BalanceField = value;
                    this.RaisePropertyChanged("Credit_Balance");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Debit_Balance {
            get {
                return this.Debit_BalanceField;
            }
            set {
                if ((this.Debit_BalanceField.Equals(value) != true)) {
                    this.Debit_BalanceField = value;
                    this.RaisePropertyChanged("Debit_Balance");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Vchr_Date {
            get {
                return this.Vchr_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Vchr_DateField, value) != true)) {
                    this.Vchr_DateField = value;
                    this.RaisePropertyChanged("Vchr_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Vchr_Id {
            get {
                return this.Vchr_IdField;
            }
            set {
                if ((this.Vchr_IdField.Equals(value) != true)) {
                    this.Vchr_IdField = value;
                    this.RaisePropertyChanged("Vchr_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Vchr_Num {
            get {
                return this.Vchr_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Vchr_NumField, value) != true)) {
                    this.Vchr_NumField = value;
                    this.RaisePropertyChanged("Vchr_Num");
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
        public string Vchr_Type_Name_A {
            get {
                return this.Vchr_Type_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Vchr_Type_Name_AField, value) != true)) {
                    this.Vchr_Type_Name_AField = value;
                    this.RaisePropertyChanged("Vchr_Type_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Vchr_Type_Name_E {
            get {
                return this.Vchr_Type_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Vchr_Type_Name_EField, value) != true)) {
                    this.Vchr_Type_Name_EField = value;
                    this.RaisePropertyChanged("Vchr_Type_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Vchrd_Credit {
            get {
                return this.Vchrd_CreditField;
            }
            set {
                if ((this.Vchrd_CreditField.Equals(value) != true)) {
                    this.Vchrd_CreditField = value;
                    this.RaisePropertyChanged("Vchrd_Credit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Vchrd_Debit {
            get {
                return this.Vchrd_DebitField;
            }
            set {
                if ((this.Vchrd_DebitField.Equals(value) != true)) {
                    this.Vchrd_DebitField = value;
                    this.RaisePropertyChanged("Vchrd_Debit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Vchrd_Note {
            get {
                return this.Vchrd_NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.Vchrd_NoteField, value) != true)) {
                    this.Vchrd_NoteField = value;
                    this.RaisePropertyChanged("Vchrd_Note");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Vchrd_Serial {
            get {
                return this.Vchrd_SerialField;
            }
            set {
                if ((this.Vchrd_SerialField.Equals(value) != true)) {
                    this.Vchrd_SerialField = value;
                    this.RaisePropertyChanged("Vchrd_Serial");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="RepDictionary", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database.OtherEntities")]
    public partial class RepDictionary : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> DicDataField;
        
        private System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> DicHeaderField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> DicData {
            get {
                return this.DicDataField;
            }
            set {
                if ((object.ReferenceEquals(this.DicDataField, value) != true)) {
                    this.DicDataField = value;
                    this.RaisePropertyChanged("DicData");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<System.Collections.Generic.Dictionary<string, string>> DicHeader {
            get {
                return this.DicHeaderField;
            }
            set {
                if ((object.ReferenceEquals(this.DicHeaderField, value) != true)) {
                    this.DicHeaderField = value;
                    this.RaisePropertyChanged("DicHeader");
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

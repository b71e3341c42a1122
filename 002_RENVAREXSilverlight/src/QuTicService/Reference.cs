namespace RENVAREX.Silverlight.QuTicService {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="TicCompanies", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.QU")]
    public partial class TicCompanies : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_Id1Field;
        
        private System.Nullable<decimal> Acc_Id2Field;
        
        private System.Nullable<decimal> Cmp_IdField;
        
        private string Cmp_Name_AField;
        
        private string Cmp_Name_EField;
        
        private System.Nullable<double> Cmp_Per1Field;
        
        private System.Nullable<double> Cmp_Per2Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cmp_Id {
            get {
                return this.Cmp_IdField;
            }
            set {
                if ((this.Cmp_IdField.Equals(value) != true)) {
                    this.Cmp_IdField = value;
                    this.RaisePropertyChanged("Cmp_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cmp_Name_A {
            get {
                return this.Cmp_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Cmp_Name_AField, value) != true)) {
                    this.Cmp_Name_AField = value;
                    this.RaisePropertyChanged("Cmp_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cmp_Name_E {
            get {
                return this.Cmp_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Cmp_Name_EField, value) != true)) {
                    this.Cmp_Name_EField = value;
                    this.RaisePropertyChanged("Cmp_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Cmp_Per1 {
            get {
                return this.Cmp_Per1Field;
            }
            set {
                if ((this.Cmp_Per1Field.Equals(value) != true)) {
                    this.Cmp_Per1Field = value;
                    this.RaisePropertyChanged("Cmp_Per1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Cmp_Per2 {
            get {
                return this.Cmp_Per2Field;
            }
            set {
                if ((this.Cmp_Per2Field.Equals(value) != true)) {
                    this.Cmp_Per2Field = value;
                    this.RaisePropertyChanged("Cmp_Per2");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Companies_Acc", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
    public partial class Companies_Acc : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_Id1Field;
        
        private System.Nullable<decimal> Acc_Id2Field;
        
        private string Acc_Name_A1Field;
        
        private string Acc_Name_A2Field;
        
        private string Acc_Num1Field;
        
        private string Acc_Num2Field;
        
        private System.Nullable<decimal> Cmp_IdField;
        
        private string Cmp_Name_AField;
        
        private string Cmp_Name_EField;
        
        private System.Nullable<double> Cmp_Per1Field;
        
        private System.Nullable<double> Cmp_Per2Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cmp_Id {
            get {
                return this.Cmp_IdField;
            }
            set {
                if ((this.Cmp_IdField.Equals(value) != true)) {
                    this.Cmp_IdField = value;
                    this.RaisePropertyChanged("Cmp_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cmp_Name_A {
            get {
                return this.Cmp_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Cmp_Name_AField, value) != true)) {
                    this.Cmp_Name_AField = value;
                    this.RaisePropertyChanged("Cmp_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cmp_Name_E {
            get {
                return this.Cmp_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Cmp_Name_EField, value) != true)) {
                    this.Cmp_Name_EField = value;
                    this.RaisePropertyChanged("Cmp_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Cmp_Per1 {
            get {
                return this.Cmp_Per1Field;
            }
            set {
                if ((this.Cmp_Per1Field.Equals(value) != true)) {
                    this.Cmp_Per1Field = value;
                    this.RaisePropertyChanged("Cmp_Per1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Cmp_Per2 {
            get {
                return this.Cmp_Per2Field;
            }
            set {
                if ((this.Cmp_Per2Field.Equals(value) != true)) {
                    this.Cmp_Per2Field = value;
                    this.RaisePropertyChanged("Cmp_Per2");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="TicRoundPrice", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.QU")]
    public partial class TicRoundPrice : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Com_Id_Prc_TypeField;
        
        private System.Nullable<decimal> Rnd_IdField;
        
        private System.Nullable<decimal> Rnd_Prc_IdField;
        
        private System.Nullable<double> Rnd_Prc_PriceField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_Prc_Type {
            get {
                return this.Com_Id_Prc_TypeField;
            }
            set {
                if ((this.Com_Id_Prc_TypeField.Equals(value) != true)) {
                    this.Com_Id_Prc_TypeField = value;
                    this.RaisePropertyChanged("Com_Id_Prc_Type");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Rnd_Id {
            get {
                return this.Rnd_IdField;
            }
            set {
                if ((this.Rnd_IdField.Equals(value) != true)) {
                    this.Rnd_IdField = value;
                    this.RaisePropertyChanged("Rnd_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Rnd_Prc_Id {
            get {
                return this.Rnd_Prc_IdField;
            }
            set {
                if ((this.Rnd_Prc_IdField.Equals(value) != true)) {
                    this.Rnd_Prc_IdField = value;
                    this.RaisePropertyChanged("Rnd_Prc_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Rnd_Prc_Price {
            get {
                return this.Rnd_Prc_PriceField;
            }
            set {
                if ((this.Rnd_Prc_PriceField.Equals(value) != true)) {
                    this.Rnd_Prc_PriceField = value;
                    this.RaisePropertyChanged("Rnd_Prc_Price");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="RoundPrice_Com", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
    public partial class RoundPrice_Com : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Com_Id_Prc_TypeField;
        
        private string Com_Name_AField;
        
        private System.Nullable<decimal> Rnd_IdField;
        
        private System.Nullable<decimal> Rnd_Prc_IdField;
        
        private System.Nullable<double> Rnd_Prc_PriceField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_Prc_Type {
            get {
                return this.Com_Id_Prc_TypeField;
            }
            set {
                if ((this.Com_Id_Prc_TypeField.Equals(value) != true)) {
                    this.Com_Id_Prc_TypeField = value;
                    this.RaisePropertyChanged("Com_Id_Prc_Type");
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
        public System.Nullable<decimal> Rnd_Id {
            get {
                return this.Rnd_IdField;
            }
            set {
                if ((this.Rnd_IdField.Equals(value) != true)) {
                    this.Rnd_IdField = value;
                    this.RaisePropertyChanged("Rnd_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Rnd_Prc_Id {
            get {
                return this.Rnd_Prc_IdField;
            }
            set {
                if ((this.Rnd_Prc_IdField.Equals(value) != true)) {
                    this.Rnd_Prc_IdField = value;
                    this.RaisePropertyChanged("Rnd_Prc_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Rnd_Prc_Price {
            get {
                return this.Rnd_Prc_PriceField;
            }
            set {
                if ((this.Rnd_Prc_PriceField.Equals(value) != true)) {
                    this.Rnd_Prc_PriceField = value;
                    this.RaisePropertyChanged("Rnd_Prc_Price");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="TicRounds", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.QU")]
    public partial class TicRounds : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Cmp_IdField;
        
        private System.Nullable<int> Rnd_Enable_FlagField;
        
        private System.Nullable<decimal> Rnd_IdField;
        
        private string Rnd_Name_AField;
        
        private string Rnd_Name_EField;
        
        private string Rnd_TimeField;
        
        private System.Nullable<decimal> Tic_Bus_IdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cmp_Id {
            get {
                return this.Cmp_IdField;
            }
            set {
                if ((this.Cmp_IdField.Equals(value) != true)) {
                    this.Cmp_IdField = value;
                    this.RaisePropertyChanged("Cmp_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Rnd_Enable_Flag {
            get {
                return this.Rnd_Enable_FlagField;
            }
            set {
                if ((this.Rnd_Enable_FlagField.Equals(value) != true)) {
                    this.Rnd_Enable_FlagField = value;
                    this.RaisePropertyChanged("Rnd_Enable_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Rnd_Id {
            get {
                return this.Rnd_IdField;
            }
            set {
                if ((this.Rnd_IdField.Equals(value) != true)) {
                    this.Rnd_IdField = value;
                    this.RaisePropertyChanged("Rnd_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Rnd_Name_A {
            get {
                return this.Rnd_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Rnd_Name_AField, value) != true)) {
                    this.Rnd_Name_AField = value;
                    this.RaisePropertyChanged("Rnd_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Rnd_Name_E {
            get {
                return this.Rnd_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Rnd_Name_EField, value) != true)) {
                    this.Rnd_Name_EField = value;
                    this.RaisePropertyChanged("Rnd_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Rnd_Time {
            get {
                return this.Rnd_TimeField;
            }
            set {
                if ((object.ReferenceEquals(this.Rnd_TimeField, value) != true)) {
                    this.Rnd_TimeField = value;
                    this.RaisePropertyChanged("Rnd_Time");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Tic_Bus_Id {
            get {
                return this.Tic_Bus_IdField;
            }
            set {
                if ((this.Tic_Bus_IdField.Equals(value) != true)) {
                    this.Tic_Bus_IdField = value;
                    this.RaisePropertyChanged("Tic_Bus_Id");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="Round_Cmp", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
    public partial class Round_Cmp : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Cmp_IdField;
        
        private string Cmp_Name_AField;
        
        private System.Nullable<int> Rnd_Enable_FlagField;
        
        private System.Nullable<decimal> Rnd_IdField;
        
        private string Rnd_Name_AField;
        
        private string Rnd_Name_EField;
        
        private string Rnd_NumField;
        
        private string Rnd_TimeField;
        
        private System.Nullable<decimal> Tic_Bus_IdField;
        
        private string Tic_Bus_NameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cmp_Id {
            get {
                return this.Cmp_IdField;
            }
            set {
                if ((this.Cmp_IdField.Equals(value) != true)) {
                    this.Cmp_IdField = value;
                    this.RaisePropertyChanged("Cmp_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cmp_Name_A {
            get {
                return this.Cmp_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Cmp_Name_AField, value) != true)) {
                    this.Cmp_Name_AField = value;
                    this.RaisePropertyChanged("Cmp_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Rnd_Enable_Flag {
            get {
                return this.Rnd_Enable_FlagField;
            }
            set {
                if ((this.Rnd_Enable_FlagField.Equals(value) != true)) {
                    this.Rnd_Enable_FlagField = value;
                    this.RaisePropertyChanged("Rnd_Enable_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Rnd_Id {
            get {
                return this.Rnd_IdField;
            }
            set {
                if ((this.Rnd_IdField.Equals(value) != true)) {
                    this.Rnd_IdField = value;
                    this.RaisePropertyChanged("Rnd_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Rnd_Name_A {
            get {
                return this.Rnd_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Rnd_Name_AField, value) != true)) {
                    this.Rnd_Name_AField = value;
                    this.RaisePropertyChanged("Rnd_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Rnd_Name_E {
            get {
                return this.Rnd_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Rnd_Name_EField, value) != true)) {
                    this.Rnd_Name_EField = value;
                    this.RaisePropertyChanged("Rnd_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Rnd_Num {
            get {
                return this.Rnd_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Rnd_NumField, value) != true)) {
                    this.Rnd_NumField = value;
                    this.RaisePropertyChanged("Rnd_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Rnd_Time {
            get {
                return this.Rnd_TimeField;
            }
            set {
                if ((object.ReferenceEquals(this.Rnd_TimeField, value) != true)) {
                    this.Rnd_TimeField = value;
                    this.RaisePropertyChanged("Rnd_Time");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Tic_Bus_Id {
            get {
                return this.Tic_Bus_IdField;
            }
            set {
                if ((this.Tic_Bus_IdField.Equals(value) != true)) {
                    this.Tic_Bus_IdField = value;
                    this.RaisePropertyChanged("Tic_Bus_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Tic_Bus_Name {
            get {
                return this.Tic_Bus_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Tic_Bus_NameField, value) != true)) {
                    this.Tic_Bus_NameField = value;
                    this.RaisePropertyChanged("Tic_Bus_Name");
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

namespace RENVAREX.Silverlight.AstService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AstItemsD", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.AST")]
    public class AstItemsD : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Ast_Itm_D_Bar_CodeField;
        
        private string Ast_Itm_D_Date_FromField;
        
        private string Ast_Itm_D_Date_ToField;
        
        private decimal Ast_Itm_D_IdField;
        
        private string Ast_Itm_D_NotesField;
        
        private decimal Ast_Itm_IdField;
        
        private double Ast_Itm_QuantityField;
        
        private double Ast_Itm_Scrap_PriceField;
        
        private double Ast_Itm_Total_PriceField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ast_Itm_D_Bar_Code {
            get {
                return this.Ast_Itm_D_Bar_CodeField;
            }
            set {
                if ((object.ReferenceEquals(this.Ast_Itm_D_Bar_CodeField, value) != true)) {
                    this.Ast_Itm_D_Bar_CodeField = value;
                    this.RaisePropertyChanged("Ast_Itm_D_Bar_Code");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ast_Itm_D_Date_From {
            get {
                return this.Ast_Itm_D_Date_FromField;
            }
            set {
                if ((object.ReferenceEquals(this.Ast_Itm_D_Date_FromField, value) != true)) {
                    this.Ast_Itm_D_Date_FromField = value;
                    this.RaisePropertyChanged("Ast_Itm_D_Date_From");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ast_Itm_D_Date_To {
            get {
                return this.Ast_Itm_D_Date_ToField;
            }
            set {
                if ((object.ReferenceEquals(this.Ast_Itm_D_Date_ToField, value) != true)) {
                    this.Ast_Itm_D_Date_ToField = value;
                    this.RaisePropertyChanged("Ast_Itm_D_Date_To");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Ast_Itm_D_Id {
            get {
                return this.Ast_Itm_D_IdField;
            }
            set {
                if ((this.Ast_Itm_D_IdField.Equals(value) != true)) {
                    this.Ast_Itm_D_IdField = value;
                    this.RaisePropertyChanged("Ast_Itm_D_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ast_Itm_D_Notes {
            get {
                return this.Ast_Itm_D_NotesField;
            }
            set {
                if ((object.ReferenceEquals(this.Ast_Itm_D_NotesField, value) != true)) {
                    this.Ast_Itm_D_NotesField = value;
                    this.RaisePropertyChanged("Ast_Itm_D_Notes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Ast_Itm_Id {
            get {
                return this.Ast_Itm_IdField;
            }
            set {
                if ((this.Ast_Itm_IdField.Equals(value) != true)) {
                    this.Ast_Itm_IdField = value;
                    this.RaisePropertyChanged("Ast_Itm_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Ast_Itm_Quantity {
            get {
                return this.Ast_Itm_QuantityField;
            }
            set {
                if ((this.Ast_Itm_QuantityField.Equals(value) != true)) {
                    this.Ast_Itm_QuantityField = value;
                    this.RaisePropertyChanged("Ast_Itm_Quantity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Ast_Itm_Scrap_Price {
            get {
                return this.Ast_Itm_Scrap_PriceField;
            }
            set {
                if ((this.Ast_Itm_Scrap_PriceField.Equals(value) != true)) {
                    this.Ast_Itm_Scrap_PriceField = value;
                    this.RaisePropertyChanged("Ast_Itm_Scrap_Price");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Ast_Itm_Total_Price {
            get {
                return this.Ast_Itm_Total_PriceField;
            }
            set {
                if ((this.Ast_Itm_Total_PriceField.Equals(value) != true)) {
                    this.Ast_Itm_Total_PriceField = value;
                    this.RaisePropertyChanged("Ast_Itm_Total_Price");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="AstTracking", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.AST")]
    public class AstTracking : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Ast_Itm_D_Bar_CodeField;
        
        private string Ast_Itm_D_Date_FromField;
        
        private string Ast_Itm_D_Date_ToField;
        
        private System.Nullable<decimal> Ast_Itm_D_IdField;
        
        private System.Nullable<decimal> Ast_Itm_IdField;
        
        private string Ast_Itm_Name_AField;
        
        private string Ast_Itm_Name_EField;
        
        private string Ast_Itm_NumField;
        
        private System.Nullable<decimal> Ast_Place_IdField;
        
        private string Ast_Place_Name_AField;
        
        private string Ast_Place_Name_EField;
        
        private string Ast_Track_DateField;
        
        private decimal Ast_Track_IdField;
        
        private System.Nullable<decimal> Ast_Track_Main_IdField;
        
        private string Ast_Track_NotesField;
        
        private string Ast_Track_NumField;
        
        private System.Nullable<double> Ast_Track_QuantityField;
        
        private int Ast_YearField;
        
        private System.Nullable<decimal> Emp_IdField;
        
        private string Emp_Name_AField;
        
        private string Emp_Name_EField;
        
        private string Emp_NumField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ast_Itm_D_Bar_Code {
            get {
                return this.Ast_Itm_D_Bar_CodeField;
            }
            set {
                if ((object.ReferenceEquals(this.Ast_Itm_D_Bar_CodeField, value) != true)) {
                    this.Ast_Itm_D_Bar_CodeField = value;
                    this.RaisePropertyChanged("Ast_Itm_D_Bar_Code");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ast_Itm_D_Date_From {
            get {
                return this.Ast_Itm_D_Date_FromField;
            }
            set {
                if ((object.ReferenceEquals(this.Ast_Itm_D_Date_FromField, value) != true)) {
                    this.Ast_Itm_D_Date_FromField = value;
                    this.RaisePropertyChanged("Ast_Itm_D_Date_From");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ast_Itm_D_Date_To {
            get {
                return this.Ast_Itm_D_Date_ToField;
            }
            set {
                if ((object.ReferenceEquals(this.Ast_Itm_D_Date_ToField, value) != true)) {
                    this.Ast_Itm_D_Date_ToField = value;
                    this.RaisePropertyChanged("Ast_Itm_D_Date_To");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Ast_Itm_D_Id {
            get {
                return this.Ast_Itm_D_IdField;
            }
            set {
                if ((this.Ast_Itm_D_IdField.Equals(value) != true)) {
                    this.Ast_Itm_D_IdField = value;
                    this.RaisePropertyChanged("Ast_Itm_D_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Ast_Itm_Id {
            get {
                return this.Ast_Itm_IdField;
            }
            set {
                if ((this.Ast_Itm_IdField.Equals(value) != true)) {
                    this.Ast_Itm_IdField = value;
                    this.RaisePropertyChanged("Ast_Itm_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ast_Itm_Name_A {
            get {
                return this.Ast_Itm_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Ast_Itm_Name_AField, value) != true)) {
                    this.Ast_Itm_Name_AField = value;
                    this.RaisePropertyChanged("Ast_Itm_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ast_Itm_Name_E {
            get {
                return this.Ast_Itm_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Ast_Itm_Name_EField, value) != true)) {
                    this.Ast_Itm_Name_EField = value;
                    this.RaisePropertyChanged("Ast_Itm_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ast_Itm_Num {
            get {
                return this.Ast_Itm_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Ast_Itm_NumField, value) != true)) {
                    this.Ast_Itm_NumField = value;
                    this.RaisePropertyChanged("Ast_Itm_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Ast_Place_Id {
            get {
                return this.Ast_Place_IdField;
            }
            set {
                if ((this.Ast_Place_IdField.Equals(value) != true)) {
                    this.Ast_Place_IdField = value;
                    this.RaisePropertyChanged("Ast_Place_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ast_Place_Name_A {
            get {
                return this.Ast_Place_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Ast_Place_Name_AField, value) != true)) {
                    this.Ast_Place_Name_AField = value;
                    this.RaisePropertyChanged("Ast_Place_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ast_Place_Name_E {
            get {
                return this.Ast_Place_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Ast_Place_Name_EField, value) != true)) {
                    this.Ast_Place_Name_EField = value;
                    this.RaisePropertyChanged("Ast_Place_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ast_Track_Date {
            get {
                return this.Ast_Track_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Ast_Track_DateField, value) != true)) {
                    this.Ast_Track_DateField = value;
                    this.RaisePropertyChanged("Ast_Track_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Ast_Track_Id {
            get {
                return this.Ast_Track_IdField;
            }
            set {
                if ((this.Ast_Track_IdField.Equals(value) != true)) {
                    this.Ast_Track_IdField = value;
                    this.RaisePropertyChanged("Ast_Track_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Ast_Track_Main_Id {
            get {
                return this.Ast_Track_Main_IdField;
            }
            set {
                if ((this.Ast_Track_Main_IdField.Equals(value) != true)) {
                    this.Ast_Track_Main_IdField = value;
                    this.RaisePropertyChanged("Ast_Track_Main_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ast_Track_Notes {
            get {
                return this.Ast_Track_NotesField;
            }
            set {
                if ((object.ReferenceEquals(this.Ast_Track_NotesField, value) != true)) {
                    this.Ast_Track_NotesField = value;
                    this.RaisePropertyChanged("Ast_Track_Notes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ast_Track_Num {
            get {
                return this.Ast_Track_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Ast_Track_NumField, value) != true)) {
                    this.Ast_Track_NumField = value;
                    this.RaisePropertyChanged("Ast_Track_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Ast_Track_Quantity {
            get {
                return this.Ast_Track_QuantityField;
            }
            set {
                if ((this.Ast_Track_QuantityField.Equals(value) != true)) {
                    this.Ast_Track_QuantityField = value;
                    this.RaisePropertyChanged("Ast_Track_Quantity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Ast_Year {
            get {
                return this.Ast_YearField;
            }
            set {
                if ((this.Ast_YearField.Equals(value) != true)) {
                    this.Ast_YearField = value;
                    this.RaisePropertyChanged("Ast_Year");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Emp_Id {
            get {
                return this.Emp_IdField;
            }
            set {
                if ((this.Emp_IdField.Equals(value) != true)) {
                    this.Emp_IdField = value;
                    this.RaisePropertyChanged("Emp_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Emp_Name_A {
            get {
                return this.Emp_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Emp_Name_AField, value) != true)) {
                    this.Emp_Name_AField = value;
                    this.RaisePropertyChanged("Emp_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Emp_Name_E {
            get {
                return this.Emp_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Emp_Name_EField, value) != true)) {
                    this.Emp_Name_EField = value;
                    this.RaisePropertyChanged("Emp_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Emp_Num {
            get {
                return this.Emp_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Emp_NumField, value) != true)) {
                    this.Emp_NumField = value;
                    this.RaisePropertyChanged("Emp_Num");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="AstPlaces", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.AST")]
    public class AstPlaces : object, System.ComponentModel.INotifyPropertyChanged {
        
        private decimal Ast_Place_IdField;
        
        private string Ast_Place_Name_AField;
        
        private string Ast_Place_Name_EField;
        
        private System.Nullable<int> Ast_Place_NumField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Ast_Place_Id {
            get {
                return this.Ast_Place_IdField;
            }
            set {
                if ((this.Ast_Place_IdField.Equals(value) != true)) {
                    this.Ast_Place_IdField = value;
                    this.RaisePropertyChanged("Ast_Place_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ast_Place_Name_A {
            get {
                return this.Ast_Place_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Ast_Place_Name_AField, value) != true)) {
                    this.Ast_Place_Name_AField = value;
                    this.RaisePropertyChanged("Ast_Place_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ast_Place_Name_E {
            get {
                return this.Ast_Place_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Ast_Place_Name_EField, value) != true)) {
                    this.Ast_Place_Name_EField = value;
                    this.RaisePropertyChanged("Ast_Place_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Ast_Place_Num {
            get {
                return this.Ast_Place_NumField;
            }
            set {
                if ((this.Ast_Place_NumField.Equals(value) != true)) {
                    this.Ast_Place_NumField = value;
                    this.RaisePropertyChanged("Ast_Place_Num");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="AstItemsV", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database.OtherEntities")]
    public class AstItemsV : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_Id1Field;
        
        private System.Nullable<decimal> Acc_Id2Field;
        
        private string Acc_Name1Field;
        
        private string Acc_Name2Field;
        
        private string Acc_Num1Field;
        
        private string Acc_Num2Field;
        
        private string Ast_Itm_Bar_CodeField;
        
        private string Ast_Itm_D_Bar_CodeField;
        
        private string Ast_Itm_D_Date_FromField;
        
        private string Ast_Itm_D_Date_ToField;
        
        private decimal Ast_Itm_D_IdField;
        
        private string Ast_Itm_D_NotesField;
        
        private decimal Ast_Itm_IdField;
        
        private System.Nullable<int> Ast_Itm_LevelField;
        
        private System.Nullable<int> Ast_Itm_Main_FlagField;
        
        private System.Nullable<decimal> Ast_Itm_Main_IdField;
        
        private string Ast_Itm_Main_NameField;
        
        private string Ast_Itm_Main_NumField;
        
        private string Ast_Itm_Name_AField;
        
        private string Ast_Itm_Name_EField;
        
        private string Ast_Itm_NotesField;
        
        private string Ast_Itm_NumField;

        private string Ast_Itm_OrderkeyField;

        private double Ast_Itm_QuantityField;
        
        private double Ast_Itm_Scrap_PriceField;
        
        private double Ast_Itm_Total_PriceField;

        private string Ast_Place_Name_AField;

        private string Ast_Place_Name_EField;

        private System.Nullable<double> Consume_PercentField;

        private string Emp_Name_AField;
        
        private string Emp_Name_EField;
        
        private string Emp_NumField;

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
        public string Acc_Name1 {
            get {
                return this.Acc_Name1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name1Field, value) != true)) {
                    this.Acc_Name1Field = value;
                    this.RaisePropertyChanged("Acc_Name1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name2 {
            get {
                return this.Acc_Name2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name2Field, value) != true)) {
                    this.Acc_Name2Field = value;
                    this.RaisePropertyChanged("Acc_Name2");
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
        public string Ast_Itm_Bar_Code {
            get {
                return this.Ast_Itm_Bar_CodeField;
            }
            set {
                if ((object.ReferenceEquals(this.Ast_Itm_Bar_CodeField, value) != true)) {
                    this.Ast_Itm_Bar_CodeField = value;
                    this.RaisePropertyChanged("Ast_Itm_Bar_Code");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ast_Itm_D_Bar_Code {
            get {
                return this.Ast_Itm_D_Bar_CodeField;
            }
            set {
                if ((object.ReferenceEquals(this.Ast_Itm_D_Bar_CodeField, value) != true)) {
                    this.Ast_Itm_D_Bar_CodeField = value;
                    this.RaisePropertyChanged("Ast_Itm_D_Bar_Code");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ast_Itm_D_Date_From {
            get {
                return this.Ast_Itm_D_Date_FromField;
            }
            set {
                if ((object.ReferenceEquals(this.Ast_Itm_D_Date_FromField, value) != true)) {
                    this.Ast_Itm_D_Date_FromField = value;
                    this.RaisePropertyChanged("Ast_Itm_D_Date_From");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ast_Itm_D_Date_To {
            get {
                return this.Ast_Itm_D_Date_ToField;
            }
            set {
                if ((object.ReferenceEquals(this.Ast_Itm_D_Date_ToField, value) != true)) {
                    this.Ast_Itm_D_Date_ToField = value;
                    this.RaisePropertyChanged("Ast_Itm_D_Date_To");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Ast_Itm_D_Id {
            get {
                return this.Ast_Itm_D_IdField;
            }
            set {
                if ((this.Ast_Itm_D_IdField.Equals(value) != true)) {
                    this.Ast_Itm_D_IdField = value;
                    this.RaisePropertyChanged("Ast_Itm_D_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ast_Itm_D_Notes {
            get {
                return this.Ast_Itm_D_NotesField;
            }
            set {
                if ((object.ReferenceEquals(this.Ast_Itm_D_NotesField, value) != true)) {
                    this.Ast_Itm_D_NotesField = value;
                    this.RaisePropertyChanged("Ast_Itm_D_Notes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Ast_Itm_Id {
            get {
                return this.Ast_Itm_IdField;
            }
            set {
                if ((this.Ast_Itm_IdField.Equals(value) != true)) {
                    this.Ast_Itm_IdField = value;
                    this.RaisePropertyChanged("Ast_Itm_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Ast_Itm_Level {
            get {
                return this.Ast_Itm_LevelField;
            }
            set {
                if ((this.Ast_Itm_LevelField.Equals(value) != true)) {
                    this.Ast_Itm_LevelField = value;
                    this.RaisePropertyChanged("Ast_Itm_Level");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Ast_Itm_Main_Flag {
            get {
                return this.Ast_Itm_Main_FlagField;
            }
            set {
                if ((this.Ast_Itm_Main_FlagField.Equals(value) != true)) {
                    this.Ast_Itm_Main_FlagField = value;
                    this.RaisePropertyChanged("Ast_Itm_Main_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Ast_Itm_Main_Id {
            get {
                return this.Ast_Itm_Main_IdField;
            }
            set {
                if ((this.Ast_Itm_Main_IdField.Equals(value) != true)) {
                    this.Ast_Itm_Main_IdField = value;
                    this.RaisePropertyChanged("Ast_Itm_Main_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ast_Itm_Main_Name {
            get {
                return this.Ast_Itm_Main_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Ast_Itm_Main_NameField, value) != true)) {
                    this.Ast_Itm_Main_NameField = value;
                    this.RaisePropertyChanged("Ast_Itm_Main_Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ast_Itm_Main_Num {
            get {
                return this.Ast_Itm_Main_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Ast_Itm_Main_NumField, value) != true)) {
                    this.Ast_Itm_Main_NumField = value;
                    this.RaisePropertyChanged("Ast_Itm_Main_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ast_Itm_Name_A {
            get {
                return this.Ast_Itm_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Ast_Itm_Name_AField, value) != true)) {
                    this.Ast_Itm_Name_AField = value;
                    this.RaisePropertyChanged("Ast_Itm_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ast_Itm_Name_E {
            get {
                return this.Ast_Itm_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Ast_Itm_Name_EField, value) != true)) {
                    this.Ast_Itm_Name_EField = value;
                    this.RaisePropertyChanged("Ast_Itm_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ast_Itm_Notes {
            get {
                return this.Ast_Itm_NotesField;
            }
            set {
                if ((object.ReferenceEquals(this.Ast_Itm_NotesField, value) != true)) {
                    this.Ast_Itm_NotesField = value;
                    this.RaisePropertyChanged("Ast_Itm_Notes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ast_Itm_Num {
            get {
                return this.Ast_Itm_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Ast_Itm_NumField, value) != true)) {
                    this.Ast_Itm_NumField = value;
                    this.RaisePropertyChanged("Ast_Itm_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ast_Itm_Orderkey {
            get {
                return this.Ast_Itm_OrderkeyField;
            }
            set {
                if ((object.ReferenceEquals(this.Ast_Itm_OrderkeyField, value) != true)) {
                    this.Ast_Itm_OrderkeyField = value;
                    this.RaisePropertyChanged("Ast_Itm_Orderkey");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Ast_Itm_Quantity {
            get {
                return this.Ast_Itm_QuantityField;
            }
            set {
                if ((this.Ast_Itm_QuantityField.Equals(value) != true)) {
                    this.Ast_Itm_QuantityField = value;
                    this.RaisePropertyChanged("Ast_Itm_Quantity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Ast_Itm_Scrap_Price {
            get {
                return this.Ast_Itm_Scrap_PriceField;
            }
            set {
                if ((this.Ast_Itm_Scrap_PriceField.Equals(value) != true)) {
                    this.Ast_Itm_Scrap_PriceField = value;
                    this.RaisePropertyChanged("Ast_Itm_Scrap_Price");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Ast_Itm_Total_Price {
            get {
                return this.Ast_Itm_Total_PriceField;
            }
            set {
                if ((this.Ast_Itm_Total_PriceField.Equals(value) != true)) {
                    this.Ast_Itm_Total_PriceField = value;
                    this.RaisePropertyChanged("Ast_Itm_Total_Price");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ast_Place_Name_A {
            get {
                return this.Ast_Place_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Ast_Place_Name_AField, value) != true)) {
                    this.Ast_Place_Name_AField = value;
                    this.RaisePropertyChanged("Ast_Place_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ast_Place_Name_E {
            get {
                return this.Ast_Place_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Ast_Place_Name_EField, value) != true)) {
                    this.Ast_Place_Name_EField = value;
                    this.RaisePropertyChanged("Ast_Place_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Consume_Percent {
            get {
                return this.Consume_PercentField;
            }
            set {
                if ((this.Consume_PercentField.Equals(value) != true)) {
                    this.Consume_PercentField = value;
                    this.RaisePropertyChanged("Consume_Percent");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Emp_Name_A {
            get {
                return this.Emp_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Emp_Name_AField, value) != true)) {
                    this.Emp_Name_AField = value;
                    this.RaisePropertyChanged("Emp_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Emp_Name_E {
            get {
                return this.Emp_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Emp_Name_EField, value) != true)) {
                    this.Emp_Name_EField = value;
                    this.RaisePropertyChanged("Emp_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Emp_Num {
            get {
                return this.Emp_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Emp_NumField, value) != true)) {
                    this.Emp_NumField = value;
                    this.RaisePropertyChanged("Emp_Num");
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

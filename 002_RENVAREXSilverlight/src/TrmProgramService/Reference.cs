namespace RENVAREX.Silverlight.TrmProgramService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ListOfCombo", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
    public class ListOfCombo : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TrmPrograms", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.TRM")]
    public class TrmPrograms : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<int> Prg_DaysField;
        
        private string Prg_From_DateField;
        
        private System.Nullable<decimal> Prg_IdField;
        
        private string Prg_Name_AField;
        
        private string Prg_Name_EField;
        
        private System.Nullable<int> Prg_NightsField;
        
        private string Prg_NumField;
        
        private System.Nullable<double> Prg_Profit_AdultField;
        
        private System.Nullable<double> Prg_Profit_ChildField;
        
        private System.Nullable<double> Prg_Profit_InfantField;
        
        private string Prg_To_DateField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Prg_Days {
            get {
                return this.Prg_DaysField;
            }
            set {
                if ((this.Prg_DaysField.Equals(value) != true)) {
                    this.Prg_DaysField = value;
                    this.RaisePropertyChanged("Prg_Days");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Prg_From_Date {
            get {
                return this.Prg_From_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Prg_From_DateField, value) != true)) {
                    this.Prg_From_DateField = value;
                    this.RaisePropertyChanged("Prg_From_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Prg_Id {
            get {
                return this.Prg_IdField;
            }
            set {
                if ((this.Prg_IdField.Equals(value) != true)) {
                    this.Prg_IdField = value;
                    this.RaisePropertyChanged("Prg_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Prg_Name_A {
            get {
                return this.Prg_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Prg_Name_AField, value) != true)) {
                    this.Prg_Name_AField = value;
                    this.RaisePropertyChanged("Prg_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Prg_Name_E {
            get {
                return this.Prg_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Prg_Name_EField, value) != true)) {
                    this.Prg_Name_EField = value;
                    this.RaisePropertyChanged("Prg_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Prg_Nights {
            get {
                return this.Prg_NightsField;
            }
            set {
                if ((this.Prg_NightsField.Equals(value) != true)) {
                    this.Prg_NightsField = value;
                    this.RaisePropertyChanged("Prg_Nights");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Prg_Num {
            get {
                return this.Prg_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Prg_NumField, value) != true)) {
                    this.Prg_NumField = value;
                    this.RaisePropertyChanged("Prg_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Prg_Profit_Adult {
            get {
                return this.Prg_Profit_AdultField;
            }
            set {
                if ((this.Prg_Profit_AdultField.Equals(value) != true)) {
                    this.Prg_Profit_AdultField = value;
                    this.RaisePropertyChanged("Prg_Profit_Adult");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Prg_Profit_Child {
            get {
                return this.Prg_Profit_ChildField;
            }
            set {
                if ((this.Prg_Profit_ChildField.Equals(value) != true)) {
                    this.Prg_Profit_ChildField = value;
                    this.RaisePropertyChanged("Prg_Profit_Child");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Prg_Profit_Infant {
            get {
                return this.Prg_Profit_InfantField;
            }
            set {
                if ((this.Prg_Profit_InfantField.Equals(value) != true)) {
                    this.Prg_Profit_InfantField = value;
                    this.RaisePropertyChanged("Prg_Profit_Infant");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Prg_To_Date {
            get {
                return this.Prg_To_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Prg_To_DateField, value) != true)) {
                    this.Prg_To_DateField = value;
                    this.RaisePropertyChanged("Prg_To_Date");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TrmProgramHotels", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.TRM")]
    public class TrmProgramHotels : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Com_Id_MealField;
        
        private System.Nullable<decimal> Com_Id_RoomField;
        
        private System.Nullable<decimal> Com_Id_ViewField;
        
        private System.Nullable<decimal> Country_IdField;
        
        private System.Nullable<decimal> Cty_IdField;
        
        private System.Nullable<decimal> Cur_IdField;
        
        private System.Nullable<decimal> Hotel_IdField;
        
        private System.Nullable<int> Prg_Hotel_Extra_BedField;
        
        private string Prg_Hotel_From_DateField;
        
        private System.Nullable<decimal> Prg_Hotel_IdField;
        
        private System.Nullable<int> Prg_Hotel_NightField;
        
        private System.Nullable<double> Prg_Hotel_PriceField;
        
        private System.Nullable<int> Prg_Hotel_SofaField;
        
        private string Prg_Hotel_To_DateField;
        
        private System.Nullable<double> Prg_Hotel_Week_End_PriceField;
        
        private System.Nullable<decimal> Prg_IdField;
        
        private System.Nullable<decimal> Prg_Price_IdField;
        
        private System.Nullable<double> Rate_AmountField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_Meal {
            get {
                return this.Com_Id_MealField;
            }
            set {
                if ((this.Com_Id_MealField.Equals(value) != true)) {
                    this.Com_Id_MealField = value;
                    this.RaisePropertyChanged("Com_Id_Meal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_Room {
            get {
                return this.Com_Id_RoomField;
            }
            set {
                if ((this.Com_Id_RoomField.Equals(value) != true)) {
                    this.Com_Id_RoomField = value;
                    this.RaisePropertyChanged("Com_Id_Room");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_View {
            get {
                return this.Com_Id_ViewField;
            }
            set {
                if ((this.Com_Id_ViewField.Equals(value) != true)) {
                    this.Com_Id_ViewField = value;
                    this.RaisePropertyChanged("Com_Id_View");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cur_Id {
            get {
                return this.Cur_IdField;
            }
            set {
                if ((this.Cur_IdField.Equals(value) != true)) {
                    this.Cur_IdField = value;
                    this.RaisePropertyChanged("Cur_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Hotel_Id {
            get {
                return this.Hotel_IdField;
            }
            set {
                if ((this.Hotel_IdField.Equals(value) != true)) {
                    this.Hotel_IdField = value;
                    this.RaisePropertyChanged("Hotel_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Prg_Hotel_Extra_Bed {
            get {
                return this.Prg_Hotel_Extra_BedField;
            }
            set {
                if ((this.Prg_Hotel_Extra_BedField.Equals(value) != true)) {
                    this.Prg_Hotel_Extra_BedField = value;
                    this.RaisePropertyChanged("Prg_Hotel_Extra_Bed");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Prg_Hotel_From_Date {
            get {
                return this.Prg_Hotel_From_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Prg_Hotel_From_DateField, value) != true)) {
                    this.Prg_Hotel_From_DateField = value;
                    this.RaisePropertyChanged("Prg_Hotel_From_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Prg_Hotel_Id {
            get {
                return this.Prg_Hotel_IdField;
            }
            set {
                if ((this.Prg_Hotel_IdField.Equals(value) != true)) {
                    this.Prg_Hotel_IdField = value;
                    this.RaisePropertyChanged("Prg_Hotel_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Prg_Hotel_Night {
            get {
                return this.Prg_Hotel_NightField;
            }
            set {
                if ((this.Prg_Hotel_NightField.Equals(value) != true)) {
                    this.Prg_Hotel_NightField = value;
                    this.RaisePropertyChanged("Prg_Hotel_Night");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Prg_Hotel_Price {
            get {
                return this.Prg_Hotel_PriceField;
            }
            set {
                if ((this.Prg_Hotel_PriceField.Equals(value) != true)) {
                    this.Prg_Hotel_PriceField = value;
                    this.RaisePropertyChanged("Prg_Hotel_Price");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Prg_Hotel_Sofa {
            get {
                return this.Prg_Hotel_SofaField;
            }
            set {
                if ((this.Prg_Hotel_SofaField.Equals(value) != true)) {
                    this.Prg_Hotel_SofaField = value;
                    this.RaisePropertyChanged("Prg_Hotel_Sofa");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Prg_Hotel_To_Date {
            get {
                return this.Prg_Hotel_To_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Prg_Hotel_To_DateField, value) != true)) {
                    this.Prg_Hotel_To_DateField = value;
                    this.RaisePropertyChanged("Prg_Hotel_To_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Prg_Hotel_Week_End_Price {
            get {
                return this.Prg_Hotel_Week_End_PriceField;
            }
            set {
                if ((this.Prg_Hotel_Week_End_PriceField.Equals(value) != true)) {
                    this.Prg_Hotel_Week_End_PriceField = value;
                    this.RaisePropertyChanged("Prg_Hotel_Week_End_Price");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Prg_Id {
            get {
                return this.Prg_IdField;
            }
            set {
                if ((this.Prg_IdField.Equals(value) != true)) {
                    this.Prg_IdField = value;
                    this.RaisePropertyChanged("Prg_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Prg_Price_Id {
            get {
                return this.Prg_Price_IdField;
            }
            set {
                if ((this.Prg_Price_IdField.Equals(value) != true)) {
                    this.Prg_Price_IdField = value;
                    this.RaisePropertyChanged("Prg_Price_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Rate_Amount {
            get {
                return this.Rate_AmountField;
            }
            set {
                if ((this.Rate_AmountField.Equals(value) != true)) {
                    this.Rate_AmountField = value;
                    this.RaisePropertyChanged("Rate_Amount");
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

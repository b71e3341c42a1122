#pragma warning disable 1591

namespace RENVAREX.Silverlight.TrmHotelReservationPeriodsService {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="TrmHotelReservationPeriods", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.TRM")]
    public partial class TrmHotelReservationPeriods : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> H_Rsrv_IdField;
        
        private string H_Rsrv_Per_From_DateField;
        
        private string H_Rsrv_Per_From_Date_HField;
        
        private System.Nullable<decimal> H_Rsrv_Per_IdField;
        
        private System.Nullable<double> H_Rsrv_Per_Night_CostField;
        
        private System.Nullable<int> H_Rsrv_Per_Night_NumField;
        
        private System.Nullable<double> H_Rsrv_Per_Night_Occ_RateField;
        
        private System.Nullable<double> H_Rsrv_Per_Night_PriceField;
        
        private System.Nullable<double> H_Rsrv_Per_Night_ProfitField;
        
        private System.Nullable<int> H_Rsrv_Per_NumField;
        
        private System.Nullable<int> H_Rsrv_Per_Occ_Night_NumField;
        
        private System.Nullable<int> H_Rsrv_Per_Occ_Room_NumField;
        
        private System.Nullable<int> H_Rsrv_Per_Room_NumField;
        
        private System.Nullable<double> H_Rsrv_Per_Room_Occ_RateField;
        
        private string H_Rsrv_Per_To_DateField;
        
        private string H_Rsrv_Per_To_Date_HField;
        
        private System.Nullable<double> H_Rsrv_Per_Total_CostField;
        
        private System.Nullable<double> H_Rsrv_Per_Total_ProfitField;
        
        private System.Nullable<double> H_Rsrv_Per_Total_SalesField;
        
        private System.Nullable<decimal> Hotel_IdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> H_Rsrv_Id {
            get {
                return this.H_Rsrv_IdField;
            }
            set {
                if ((this.H_Rsrv_IdField.Equals(value) != true)) {
                    this.H_Rsrv_IdField = value;
                    this.RaisePropertyChanged("H_Rsrv_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string H_Rsrv_Per_From_Date {
            get {
                return this.H_Rsrv_Per_From_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.H_Rsrv_Per_From_DateField, value) != true)) {
                    this.H_Rsrv_Per_From_DateField = value;
                    this.RaisePropertyChanged("H_Rsrv_Per_From_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string H_Rsrv_Per_From_Date_H {
            get {
                return this.H_Rsrv_Per_From_Date_HField;
            }
            set {
                if ((object.ReferenceEquals(this.H_Rsrv_Per_From_Date_HField, value) != true)) {
                    this.H_Rsrv_Per_From_Date_HField = value;
                    this.RaisePropertyChanged("H_Rsrv_Per_From_Date_H");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> H_Rsrv_Per_Id {
            get {
                return this.H_Rsrv_Per_IdField;
            }
            set {
                if ((this.H_Rsrv_Per_IdField.Equals(value) != true)) {
                    this.H_Rsrv_Per_IdField = value;
                    this.RaisePropertyChanged("H_Rsrv_Per_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> H_Rsrv_Per_Night_Cost {
            get {
                return this.H_Rsrv_Per_Night_CostField;
            }
            set {
                if ((this.H_Rsrv_Per_Night_CostField.Equals(value) != true)) {
                    this.H_Rsrv_Per_Night_CostField = value;
                    this.RaisePropertyChanged("H_Rsrv_Per_Night_Cost");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> H_Rsrv_Per_Night_Num {
            get {
                return this.H_Rsrv_Per_Night_NumField;
            }
            set {
                if ((this.H_Rsrv_Per_Night_NumField.Equals(value) != true)) {
                    this.H_Rsrv_Per_Night_NumField = value;
                    this.RaisePropertyChanged("H_Rsrv_Per_Night_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> H_Rsrv_Per_Night_Occ_Rate {
            get {
                return this.H_Rsrv_Per_Night_Occ_RateField;
            }
            set {
                if ((this.H_Rsrv_Per_Night_Occ_RateField.Equals(value) != true)) {
                    this.H_Rsrv_Per_Night_Occ_RateField = value;
                    this.RaisePropertyChanged("H_Rsrv_Per_Night_Occ_Rate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> H_Rsrv_Per_Night_Price {
            get {
                return this.H_Rsrv_Per_Night_PriceField;
            }
            set {
                if ((this.H_Rsrv_Per_Night_PriceField.Equals(value) != true)) {
                    this.H_Rsrv_Per_Night_PriceField = value;
                    this.RaisePropertyChanged("H_Rsrv_Per_Night_Price");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> H_Rsrv_Per_Night_Profit {
            get {
                return this.H_Rsrv_Per_Night_ProfitField;
            }
            set {
                if ((this.H_Rsrv_Per_Night_ProfitField.Equals(value) != true)) {
                    this.H_Rsrv_Per_Night_ProfitField = value;
                    this.RaisePropertyChanged("H_Rsrv_Per_Night_Profit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> H_Rsrv_Per_Num {
            get {
                return this.H_Rsrv_Per_NumField;
            }
            set {
                if ((this.H_Rsrv_Per_NumField.Equals(value) != true)) {
                    this.H_Rsrv_Per_NumField = value;
                    this.RaisePropertyChanged("H_Rsrv_Per_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> H_Rsrv_Per_Occ_Night_Num {
            get {
                return this.H_Rsrv_Per_Occ_Night_NumField;
            }
            set {
                if ((this.H_Rsrv_Per_Occ_Night_NumField.Equals(value) != true)) {
                    this.H_Rsrv_Per_Occ_Night_NumField = value;
                    this.RaisePropertyChanged("H_Rsrv_Per_Occ_Night_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> H_Rsrv_Per_Occ_Room_Num {
            get {
                return this.H_Rsrv_Per_Occ_Room_NumField;
            }
            set {
                if ((this.H_Rsrv_Per_Occ_Room_NumField.Equals(value) != true)) {
                    this.H_Rsrv_Per_Occ_Room_NumField = value;
                    this.RaisePropertyChanged("H_Rsrv_Per_Occ_Room_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> H_Rsrv_Per_Room_Num {
            get {
                return this.H_Rsrv_Per_Room_NumField;
            }
            set {
                if ((this.H_Rsrv_Per_Room_NumField.Equals(value) != true)) {
                    this.H_Rsrv_Per_Room_NumField = value;
                    this.RaisePropertyChanged("H_Rsrv_Per_Room_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> H_Rsrv_Per_Room_Occ_Rate {
            get {
                return this.H_Rsrv_Per_Room_Occ_RateField;
            }
            set {
                if ((this.H_Rsrv_Per_Room_Occ_RateField.Equals(value) != true)) {
                    this.H_Rsrv_Per_Room_Occ_RateField = value;
                    this.RaisePropertyChanged("H_Rsrv_Per_Room_Occ_Rate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string H_Rsrv_Per_To_Date {
            get {
                return this.H_Rsrv_Per_To_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.H_Rsrv_Per_To_DateField, value) != true)) {
                    this.H_Rsrv_Per_To_DateField = value;
                    this.RaisePropertyChanged("H_Rsrv_Per_To_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string H_Rsrv_Per_To_Date_H {
            get {
                return this.H_Rsrv_Per_To_Date_HField;
            }
            set {
                if ((object.ReferenceEquals(this.H_Rsrv_Per_To_Date_HField, value) != true)) {
                    this.H_Rsrv_Per_To_Date_HField = value;
                    this.RaisePropertyChanged("H_Rsrv_Per_To_Date_H");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> H_Rsrv_Per_Total_Cost {
            get {
                return this.H_Rsrv_Per_Total_CostField;
            }
            set {
                if ((this.H_Rsrv_Per_Total_CostField.Equals(value) != true)) {
                    this.H_Rsrv_Per_Total_CostField = value;
                    this.RaisePropertyChanged("H_Rsrv_Per_Total_Cost");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> H_Rsrv_Per_Total_Profit {
            get {
                return this.H_Rsrv_Per_Total_ProfitField;
            }
            set {
                if ((this.H_Rsrv_Per_Total_ProfitField.Equals(value) != true)) {
                    this.H_Rsrv_Per_Total_ProfitField = value;
                    this.RaisePropertyChanged("H_Rsrv_Per_Total_Profit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> H_Rsrv_Per_Total_Sales {
            get {
                return this.H_Rsrv_Per_Total_SalesField;
            }
            set {
                if ((this.H_Rsrv_Per_Total_SalesField.Equals(value) != true)) {
                    this.H_Rsrv_Per_Total_SalesField = value;
                    this.RaisePropertyChanged("H_Rsrv_Per_Total_Sales");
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

#pragma warning restore 1591

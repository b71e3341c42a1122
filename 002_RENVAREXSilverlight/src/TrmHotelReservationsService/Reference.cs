namespace RENVAREX.Silverlight.TrmHotelReservationsService {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="TrmHotelReservations", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.TRM")]
    public partial class TrmHotelReservations : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Agent_IdField;
        
        private System.Nullable<decimal> Country_IdField;
        
        private System.Nullable<decimal> Cty_IdField;
        
        private System.Nullable<decimal> Cur_IdField;
        
        private System.Nullable<double> H_Bb_Meal_PriceField;
        
        private System.Nullable<double> H_Extra_Bed_PriceField;
        
        private System.Nullable<double> H_Fb_Meal_PriceField;
        
        private System.Nullable<double> H_Hb_Meal_PriceField;
        
        private string H_Rsrv_ContractField;
        
        private string H_Rsrv_DateField;
        
        private System.Nullable<double> H_Rsrv_F_TotalField;
        
        private string H_Rsrv_From_DateField;
        
        private System.Nullable<decimal> H_Rsrv_IdField;
        
        private System.Nullable<double> H_Rsrv_Night_CostField;
        
        private System.Nullable<int> H_Rsrv_NumField;
        
        private System.Nullable<int> H_Rsrv_Room_TotalField;
        
        private System.Nullable<int> H_Rsrv_StarField;
        
        private string H_Rsrv_To_DateField;
        
        private System.Nullable<double> H_Rsrv_TotalField;
        
        private System.Nullable<double> H_Sofa_PriceField;
        
        private System.Nullable<decimal> Hotel_IdField;
        
        private System.Nullable<double> Rate_AmountField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Agent_Id {
            get {
                return this.Agent_IdField;
            }
            set {
                if ((this.Agent_IdField.Equals(value) != true)) {
                    this.Agent_IdField = value;
                    this.RaisePropertyChanged("Agent_Id");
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
        public System.Nullable<double> H_Bb_Meal_Price {
            get {
                return this.H_Bb_Meal_PriceField;
            }
            set {
                if ((this.H_Bb_Meal_PriceField.Equals(value) != true)) {
                    this.H_Bb_Meal_PriceField = value;
                    this.RaisePropertyChanged("H_Bb_Meal_Price");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> H_Extra_Bed_Price {
            get {
                return this.H_Extra_Bed_PriceField;
            }
            set {
                if ((this.H_Extra_Bed_PriceField.Equals(value) != true)) {
                    this.H_Extra_Bed_PriceField = value;
                    this.RaisePropertyChanged("H_Extra_Bed_Price");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> H_Fb_Meal_Price {
            get {
                return this.H_Fb_Meal_PriceField;
            }
            set {
                if ((this.H_Fb_Meal_PriceField.Equals(value) != true)) {
                    this.H_Fb_Meal_PriceField = value;
                    this.RaisePropertyChanged("H_Fb_Meal_Price");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> H_Hb_Meal_Price {
            get {
                return this.H_Hb_Meal_PriceField;
            }
            set {
                if ((this.H_Hb_Meal_PriceField.Equals(value) != true)) {
                    this.H_Hb_Meal_PriceField = value;
                    this.RaisePropertyChanged("H_Hb_Meal_Price");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string H_Rsrv_Contract {
            get {
                return this.H_Rsrv_ContractField;
            }
            set {
                if ((object.ReferenceEquals(this.H_Rsrv_ContractField, value) != true)) {
                    this.H_Rsrv_ContractField = value;
                    this.RaisePropertyChanged("H_Rsrv_Contract");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string H_Rsrv_Date {
            get {
                return this.H_Rsrv_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.H_Rsrv_DateField, value) != true)) {
                    this.H_Rsrv_DateField = value;
                    this.RaisePropertyChanged("H_Rsrv_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> H_Rsrv_F_Total {
            get {
                return this.H_Rsrv_F_TotalField;
            }
            set {
                if ((this.H_Rsrv_F_TotalField.Equals(value) != true)) {
                    this.H_Rsrv_F_TotalField = value;
                    this.RaisePropertyChanged("H_Rsrv_F_Total");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string H_Rsrv_From_Date {
            get {
                return this.H_Rsrv_From_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.H_Rsrv_From_DateField, value) != true)) {
                    this.H_Rsrv_From_DateField = value;
                    this.RaisePropertyChanged("H_Rsrv_From_Date");
                }
            }
        }
        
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
        public System.Nullable<double> H_Rsrv_Night_Cost {
            get {
                return this.H_Rsrv_Night_CostField;
            }
            set {
                if ((this.H_Rsrv_Night_CostField.Equals(value) != true)) {
                    this.H_Rsrv_Night_CostField = value;
                    this.RaisePropertyChanged("H_Rsrv_Night_Cost");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> H_Rsrv_Num {
            get {
                return this.H_Rsrv_NumField;
            }
            set {
                if ((this.H_Rsrv_NumField.Equals(value) != true)) {
                    this.H_Rsrv_NumField = value;
                    this.RaisePropertyChanged("H_Rsrv_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> H_Rsrv_Room_Total {
            get {
                return this.H_Rsrv_Room_TotalField;
            }
            set {
                if ((this.H_Rsrv_Room_TotalField.Equals(value) != true)) {
                    this.H_Rsrv_Room_TotalField = value;
                    this.RaisePropertyChanged("H_Rsrv_Room_Total");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> H_Rsrv_Star {
            get {
                return this.H_Rsrv_StarField;
            }
            set {
                if ((this.H_Rsrv_StarField.Equals(value) != true)) {
                    this.H_Rsrv_StarField = value;
                    this.RaisePropertyChanged("H_Rsrv_Star");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string H_Rsrv_To_Date {
            get {
                return this.H_Rsrv_To_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.H_Rsrv_To_DateField, value) != true)) {
                    this.H_Rsrv_To_DateField = value;
                    this.RaisePropertyChanged("H_Rsrv_To_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> H_Rsrv_Total {
            get {
                return this.H_Rsrv_TotalField;
            }
            set {
                if ((this.H_Rsrv_TotalField.Equals(value) != true)) {
                    this.H_Rsrv_TotalField = value;
                    this.RaisePropertyChanged("H_Rsrv_Total");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> H_Sofa_Price {
            get {
                return this.H_Sofa_PriceField;
            }
            set {
                if ((this.H_Sofa_PriceField.Equals(value) != true)) {
                    this.H_Sofa_PriceField = value;
                    this.RaisePropertyChanged("H_Sofa_Price");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TrmHotelReservationsD", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.TRM")]
    public partial class TrmHotelReservationsD : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> H_Rsrv_IdField;
        
        private System.Nullable<double> H_Rsrvd_CostField;
        
        private System.Nullable<int> H_Rsrvd_FloorField;
        
        private System.Nullable<decimal> H_Rsrvd_IdField;
        
        private System.Nullable<int> H_Rsrvd_Room_NumField;
        
        private System.Nullable<double> H_Rsrvd_Total_CostField;
        
        private System.Nullable<decimal> Hotel_Room_IdField;
        
        private System.Nullable<decimal> Hotel_View_IdField;
        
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
        public System.Nullable<double> H_Rsrvd_Cost {
            get {
                return this.H_Rsrvd_CostField;
            }
            set {
                if ((this.H_Rsrvd_CostField.Equals(value) != true)) {
                    this.H_Rsrvd_CostField = value;
                    this.RaisePropertyChanged("H_Rsrvd_Cost");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> H_Rsrvd_Floor {
            get {
                return this.H_Rsrvd_FloorField;
            }
            set {
                if ((this.H_Rsrvd_FloorField.Equals(value) != true)) {
                    this.H_Rsrvd_FloorField = value;
                    this.RaisePropertyChanged("H_Rsrvd_Floor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> H_Rsrvd_Id {
            get {
                return this.H_Rsrvd_IdField;
            }
            set {
                if ((this.H_Rsrvd_IdField.Equals(value) != true)) {
                    this.H_Rsrvd_IdField = value;
                    this.RaisePropertyChanged("H_Rsrvd_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> H_Rsrvd_Room_Num {
            get {
                return this.H_Rsrvd_Room_NumField;
            }
            set {
                if ((this.H_Rsrvd_Room_NumField.Equals(value) != true)) {
                    this.H_Rsrvd_Room_NumField = value;
                    this.RaisePropertyChanged("H_Rsrvd_Room_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> H_Rsrvd_Total_Cost {
            get {
                return this.H_Rsrvd_Total_CostField;
            }
            set {
                if ((this.H_Rsrvd_Total_CostField.Equals(value) != true)) {
                    this.H_Rsrvd_Total_CostField = value;
                    this.RaisePropertyChanged("H_Rsrvd_Total_Cost");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Hotel_Room_Id {
            get {
                return this.Hotel_Room_IdField;
            }
            set {
                if ((this.Hotel_Room_IdField.Equals(value) != true)) {
                    this.Hotel_Room_IdField = value;
                    this.RaisePropertyChanged("Hotel_Room_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Hotel_View_Id {
            get {
                return this.Hotel_View_IdField;
            }
            set {
                if ((this.Hotel_View_IdField.Equals(value) != true)) {
                    this.Hotel_View_IdField = value;
                    this.RaisePropertyChanged("Hotel_View_Id");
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

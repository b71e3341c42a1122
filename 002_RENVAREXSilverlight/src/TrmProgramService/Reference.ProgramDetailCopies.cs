namespace RENVAREX.Silverlight.TrmProgramService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TrmProgramFlights", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.TRM")]
    public class TrmProgramFlights : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Air_Line_IdField;
        
        private System.Nullable<decimal> Com_Id_Airplane_SeatField;
        
        private System.Nullable<decimal> Cur_IdField;
        
        private System.Nullable<double> Prg_Flight_Adult_PriceField;
        
        private string Prg_Flight_ArrivedField;
        
        private string Prg_Flight_DateField;
        
        private string Prg_Flight_DepartureField;
        
        private string Prg_Flight_FromField;
        
        private System.Nullable<decimal> Prg_Flight_IdField;
        
        private System.Nullable<double> Prg_Flight_Infant_PriceField;
        
        private string Prg_Flight_NumField;
        
        private string Prg_Flight_PortField;
        
        private string Prg_Flight_ToField;
        
        private System.Nullable<decimal> Prg_IdField;
        
        private System.Nullable<double> Rate_AmountField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Air_Line_Id {
            get {
                return this.Air_Line_IdField;
            }
            set {
                if ((this.Air_Line_IdField.Equals(value) != true)) {
                    this.Air_Line_IdField = value;
                    this.RaisePropertyChanged("Air_Line_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_Airplane_Seat {
            get {
                return this.Com_Id_Airplane_SeatField;
            }
            set {
                if ((this.Com_Id_Airplane_SeatField.Equals(value) != true)) {
                    this.Com_Id_Airplane_SeatField = value;
                    this.RaisePropertyChanged("Com_Id_Airplane_Seat");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Prg_Flight_Adult_Price {
            get {
                return this.Prg_Flight_Adult_PriceField;
            }
            set {
                if ((this.Prg_Flight_Adult_PriceField.Equals(value) != true)) {
                    this.Prg_Flight_Adult_PriceField = value;
                    this.RaisePropertyChanged("Prg_Flight_Adult_Price");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Prg_Flight_Arrived {
            get {
                return this.Prg_Flight_ArrivedField;
            }
            set {
                if ((object.ReferenceEquals(this.Prg_Flight_ArrivedField, value) != true)) {
                    this.Prg_Flight_ArrivedField = value;
                    this.RaisePropertyChanged("Prg_Flight_Arrived");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Prg_Flight_Date {
            get {
                return this.Prg_Flight_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Prg_Flight_DateField, value) != true)) {
                    this.Prg_Flight_DateField = value;
                    this.RaisePropertyChanged("Prg_Flight_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Prg_Flight_Departure {
            get {
                return this.Prg_Flight_DepartureField;
            }
            set {
                if ((object.ReferenceEquals(this.Prg_Flight_DepartureField, value) != true)) {
                    this.Prg_Flight_DepartureField = value;
                    this.RaisePropertyChanged("Prg_Flight_Departure");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Prg_Flight_From {
            get {
                return this.Prg_Flight_FromField;
            }
            set {
                if ((object.ReferenceEquals(this.Prg_Flight_FromField, value) != true)) {
                    this.Prg_Flight_FromField = value;
                    this.RaisePropertyChanged("Prg_Flight_From");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Prg_Flight_Id {
            get {
                return this.Prg_Flight_IdField;
            }
            set {
                if ((this.Prg_Flight_IdField.Equals(value) != true)) {
                    this.Prg_Flight_IdField = value;
                    this.RaisePropertyChanged("Prg_Flight_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Prg_Flight_Infant_Price {
            get {
                return this.Prg_Flight_Infant_PriceField;
            }
            set {
                if ((this.Prg_Flight_Infant_PriceField.Equals(value) != true)) {
                    this.Prg_Flight_Infant_PriceField = value;
                    this.RaisePropertyChanged("Prg_Flight_Infant_Price");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Prg_Flight_Num {
            get {
                return this.Prg_Flight_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Prg_Flight_NumField, value) != true)) {
                    this.Prg_Flight_NumField = value;
                    this.RaisePropertyChanged("Prg_Flight_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Prg_Flight_Port {
            get {
                return this.Prg_Flight_PortField;
            }
            set {
                if ((object.ReferenceEquals(this.Prg_Flight_PortField, value) != true)) {
                    this.Prg_Flight_PortField = value;
                    this.RaisePropertyChanged("Prg_Flight_Port");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Prg_Flight_To {
            get {
                return this.Prg_Flight_ToField;
            }
            set {
                if ((object.ReferenceEquals(this.Prg_Flight_ToField, value) != true)) {
                    this.Prg_Flight_ToField = value;
                    this.RaisePropertyChanged("Prg_Flight_To");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TrmProgramExtraServices", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.TRM")]
    public class TrmProgramExtraServices : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Cur_IdField;
        
        private System.Nullable<decimal> Extra_Service_IdField;
        
        private System.Nullable<decimal> Prg_Extra_Service_IdField;
        
        private System.Nullable<double> Prg_Extra_Service_PriceField;
        
        private System.Nullable<decimal> Prg_IdField;
        
        private System.Nullable<double> Rate_AmountField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Extra_Service_Id {
            get {
                return this.Extra_Service_IdField;
            }
            set {
                if ((this.Extra_Service_IdField.Equals(value) != true)) {
                    this.Extra_Service_IdField = value;
                    this.RaisePropertyChanged("Extra_Service_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Prg_Extra_Service_Id {
            get {
                return this.Prg_Extra_Service_IdField;
            }
            set {
                if ((this.Prg_Extra_Service_IdField.Equals(value) != true)) {
                    this.Prg_Extra_Service_IdField = value;
                    this.RaisePropertyChanged("Prg_Extra_Service_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Prg_Extra_Service_Price {
            get {
                return this.Prg_Extra_Service_PriceField;
            }
            set {
                if ((this.Prg_Extra_Service_PriceField.Equals(value) != true)) {
                    this.Prg_Extra_Service_PriceField = value;
                    this.RaisePropertyChanged("Prg_Extra_Service_Price");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TrmProgramApartments", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.TRM")]
    public class TrmProgramApartments : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Country_IdField;
        
        private System.Nullable<decimal> Cty_IdField;
        
        private System.Nullable<decimal> Cur_IdField;
        
        private System.Nullable<decimal> House_IdField;
        
        private System.Nullable<double> Prg_Apartment_Adult_PriceField;
        
        private System.Nullable<double> Prg_Apartment_Child_PriceField;
        
        private string Prg_Apartment_Date_FromField;
        
        private string Prg_Apartment_Date_ToField;
        
        private System.Nullable<int> Prg_Apartment_FloorField;
        
        private System.Nullable<decimal> Prg_Apartment_IdField;
        
        private System.Nullable<int> Prg_Apartment_NightField;
        
        private System.Nullable<int> Prg_Apartment_PassengerField;
        
        private System.Nullable<int> Prg_Apartment_PersonsField;
        
        private System.Nullable<int> Prg_Apartment_RoomField;
        
        private System.Nullable<decimal> Prg_IdField;
        
        private System.Nullable<double> Rate_AmountField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> House_Id {
            get {
                return this.House_IdField;
            }
            set {
                if ((this.House_IdField.Equals(value) != true)) {
                    this.House_IdField = value;
                    this.RaisePropertyChanged("House_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Prg_Apartment_Adult_Price {
            get {
                return this.Prg_Apartment_Adult_PriceField;
            }
            set {
                if ((this.Prg_Apartment_Adult_PriceField.Equals(value) != true)) {
                    this.Prg_Apartment_Adult_PriceField = value;
                    this.RaisePropertyChanged("Prg_Apartment_Adult_Price");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Prg_Apartment_Child_Price {
            get {
                return this.Prg_Apartment_Child_PriceField;
            }
            set {
                if ((this.Prg_Apartment_Child_PriceField.Equals(value) != true)) {
                    this.Prg_Apartment_Child_PriceField = value;
                    this.RaisePropertyChanged("Prg_Apartment_Child_Price");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Prg_Apartment_Date_From {
            get {
                return this.Prg_Apartment_Date_FromField;
            }
            set {
                if ((object.ReferenceEquals(this.Prg_Apartment_Date_FromField, value) != true)) {
                    this.Prg_Apartment_Date_FromField = value;
                    this.RaisePropertyChanged("Prg_Apartment_Date_From");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Prg_Apartment_Date_To {
            get {
                return this.Prg_Apartment_Date_ToField;
            }
            set {
                if ((object.ReferenceEquals(this.Prg_Apartment_Date_ToField, value) != true)) {
                    this.Prg_Apartment_Date_ToField = value;
                    this.RaisePropertyChanged("Prg_Apartment_Date_To");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Prg_Apartment_Floor {
            get {
                return this.Prg_Apartment_FloorField;
            }
            set {
                if ((this.Prg_Apartment_FloorField.Equals(value) != true)) {
                    this.Prg_Apartment_FloorField = value;
                    this.RaisePropertyChanged("Prg_Apartment_Floor");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Prg_Apartment_Id {
            get {
                return this.Prg_Apartment_IdField;
            }
            set {
                if ((this.Prg_Apartment_IdField.Equals(value) != true)) {
                    this.Prg_Apartment_IdField = value;
                    this.RaisePropertyChanged("Prg_Apartment_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Prg_Apartment_Night {
            get {
                return this.Prg_Apartment_NightField;
            }
            set {
                if ((this.Prg_Apartment_NightField.Equals(value) != true)) {
                    this.Prg_Apartment_NightField = value;
                    this.RaisePropertyChanged("Prg_Apartment_Night");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Prg_Apartment_Passenger {
            get {
                return this.Prg_Apartment_PassengerField;
            }
            set {
                if ((this.Prg_Apartment_PassengerField.Equals(value) != true)) {
                    this.Prg_Apartment_PassengerField = value;
                    this.RaisePropertyChanged("Prg_Apartment_Passenger");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Prg_Apartment_Persons {
            get {
                return this.Prg_Apartment_PersonsField;
            }
            set {
                if ((this.Prg_Apartment_PersonsField.Equals(value) != true)) {
                    this.Prg_Apartment_PersonsField = value;
                    this.RaisePropertyChanged("Prg_Apartment_Persons");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Prg_Apartment_Room {
            get {
                return this.Prg_Apartment_RoomField;
            }
            set {
                if ((this.Prg_Apartment_RoomField.Equals(value) != true)) {
                    this.Prg_Apartment_RoomField = value;
                    this.RaisePropertyChanged("Prg_Apartment_Room");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TrmProgramTransportations", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.TRM")]
    public class TrmProgramTransportations : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Car_IdField;
        
        private System.Nullable<decimal> Cur_IdField;
        
        private System.Nullable<decimal> Driver_IdField;
        
        private System.Nullable<decimal> Prg_IdField;
        
        private System.Nullable<int> Prg_Tran_DayField;
        
        private string Prg_Tran_FromField;
        
        private string Prg_Tran_From_DateField;
        
        private System.Nullable<decimal> Prg_Tran_IdField;
        
        private string Prg_Tran_NoteField;
        
        private System.Nullable<double> Prg_Tran_PriceField;
        
        private string Prg_Tran_TelField;
        
        private string Prg_Tran_ToField;
        
        private string Prg_Tran_To_DateField;
        
        private System.Nullable<double> Rate_AmountField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Car_Id {
            get {
                return this.Car_IdField;
            }
            set {
                if ((this.Car_IdField.Equals(value) != true)) {
                    this.Car_IdField = value;
                    this.RaisePropertyChanged("Car_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Driver_Id {
            get {
                return this.Driver_IdField;
            }
            set {
                if ((this.Driver_IdField.Equals(value) != true)) {
                    this.Driver_IdField = value;
                    this.RaisePropertyChanged("Driver_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Prg_Tran_Day {
            get {
                return this.Prg_Tran_DayField;
            }
            set {
                if ((this.Prg_Tran_DayField.Equals(value) != true)) {
                    this.Prg_Tran_DayField = value;
                    this.RaisePropertyChanged("Prg_Tran_Day");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Prg_Tran_From {
            get {
                return this.Prg_Tran_FromField;
            }
            set {
                if ((object.ReferenceEquals(this.Prg_Tran_FromField, value) != true)) {
                    this.Prg_Tran_FromField = value;
                    this.RaisePropertyChanged("Prg_Tran_From");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Prg_Tran_From_Date {
            get {
                return this.Prg_Tran_From_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Prg_Tran_From_DateField, value) != true)) {
                    this.Prg_Tran_From_DateField = value;
                    this.RaisePropertyChanged("Prg_Tran_From_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Prg_Tran_Id {
            get {
                return this.Prg_Tran_IdField;
            }
            set {
                if ((this.Prg_Tran_IdField.Equals(value) != true)) {
                    this.Prg_Tran_IdField = value;
                    this.RaisePropertyChanged("Prg_Tran_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Prg_Tran_Note {
            get {
                return this.Prg_Tran_NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.Prg_Tran_NoteField, value) != true)) {
                    this.Prg_Tran_NoteField = value;
                    this.RaisePropertyChanged("Prg_Tran_Note");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Prg_Tran_Price {
            get {
                return this.Prg_Tran_PriceField;
            }
            set {
                if ((this.Prg_Tran_PriceField.Equals(value) != true)) {
                    this.Prg_Tran_PriceField = value;
                    this.RaisePropertyChanged("Prg_Tran_Price");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Prg_Tran_Tel {
            get {
                return this.Prg_Tran_TelField;
            }
            set {
                if ((object.ReferenceEquals(this.Prg_Tran_TelField, value) != true)) {
                    this.Prg_Tran_TelField = value;
                    this.RaisePropertyChanged("Prg_Tran_Tel");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Prg_Tran_To {
            get {
                return this.Prg_Tran_ToField;
            }
            set {
                if ((object.ReferenceEquals(this.Prg_Tran_ToField, value) != true)) {
                    this.Prg_Tran_ToField = value;
                    this.RaisePropertyChanged("Prg_Tran_To");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Prg_Tran_To_Date {
            get {
                return this.Prg_Tran_To_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Prg_Tran_To_DateField, value) != true)) {
                    this.Prg_Tran_To_DateField = value;
                    this.RaisePropertyChanged("Prg_Tran_To_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeletedEntityInfo", Namespace="http://schemas.datacontract.org/2004/07/HIT")]
    public class DeletedEntityInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private decimal ColumnDataField;
        
        private string ColumnNameField;
        
        private string EntityNameField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

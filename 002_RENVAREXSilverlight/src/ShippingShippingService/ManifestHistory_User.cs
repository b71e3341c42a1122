using System;
using System.ComponentModel;
using System.Data.Services.Client;
using System.Runtime.Serialization;

namespace RENVAREX.Silverlight.ShippingShippingService
{
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "ManifestHistory_User", Namespace = "http://schemas.datacontract.org/2004/07/HIT.Database")]
    public class ManifestHistory_User : INotifyPropertyChanged
    {
        private decimal? _Com_Id_Exp_Imp;
        private decimal? _Country_Id_Nationality;
        private decimal? _Login_Id;
        private string _Login_Name;
        private string _Mnfst_Begin_Office_No;
        private string _Mnfst_Carrier_Name;
        private string _Mnfst_Carrier_Num;
        private string _Mnfst_Date_Of_Arrival;
        private string _Mnfst_Date_Of_Departure;
        private string _Mnfst_Date_Of_Get_Manifest;
        private string _Mnfst_Departure;
        private string _Mnfst_Destination;
        private decimal? _Mnfst_History_Id;
        private decimal? _Mnfst_Id;
        private string _Mnfst_Imo;
        private string _Mnfst_Import_Manifest;
        private string _Mnfst_Master_1;
        private string _Mnfst_Master_2;
        private string _Mnfst_Master_Info;
        private string _Mnfst_modified_Date;
        private string _Mnfst_Office;
        private string _Mnfst_Regs_Date;
        private string _Mnfst_Regsiter;
        private int? _Mnfst_Terminal_Confirm;
        private string _Mnfst_Time_Of_Arrival;
        private double? _Mnfst_Tot_Of_Bill;
        private double? _Mnfst_Tot_Of_Cnt;
        private double? _Mnfst_Tot_Of_Gross_Mass;
        private double? _Mnfst_Tot_Of_Package;
        private string _Mnfst_Trans_Mode;
        private string _Mnfst_Trans_Name;
        private string _Mnfst_Trans_Nat;
        private string _Mnfst_Trans_Place;
        private string _Mnfst_Vessel;
        private string _Mnfst_Voyage_Num;
        private string _Mnfst_Voyage_Num_Ml;
        private string _Mnfst_Vsl_Cod;
        private string _Mnfst_Vsl_Name;
        private string _Status;
        private string _User_Date;
        private string _User_Time;
        private decimal? _Year_Id;

        [DataMember]
        public decimal? Com_Id_Exp_Imp
        {
            get
            {
                return _Com_Id_Exp_Imp;
            }
            set
            {
                if (_Com_Id_Exp_Imp != value)
                {
                    _Com_Id_Exp_Imp = value;
                    RaisePropertyChanged("Com_Id_Exp_Imp");
                }
            }
        }
        [DataMember]
        public decimal? Country_Id_Nationality
        {
            get
            {
                return _Country_Id_Nationality;
            }
            set
            {
                if (_Country_Id_Nationality != value)
                {
                    _Country_Id_Nationality = value;
                    RaisePropertyChanged("Country_Id_Nationality");
                }
            }
        }
        [DataMember]
        public decimal? Login_Id
        {
            get
            {
                return _Login_Id;
            }
            set
            {
                if (_Login_Id != value)
                {
                    _Login_Id = value;
                    RaisePropertyChanged("Login_Id");
                }
            }
        }
        [DataMember]
        public string Login_Name
        {
            get
            {
                return _Login_Name;
            }
            set
            {
                if (!object.ReferenceEquals(_Login_Name, value))
                {
                    _Login_Name = value;
                    RaisePropertyChanged("Login_Name");
                }
            }
        }
        [DataMember]
        public string Mnfst_Begin_Office_No
        {
            get
            {
                return _Mnfst_Begin_Office_No;
            }
            set
            {
                if (!object.ReferenceEquals(_Mnfst_Begin_Office_No, value))
                {
                    _Mnfst_Begin_Office_No = value;
                    RaisePropertyChanged("Mnfst_Begin_Office_No");
                }
            }
        }
        [DataMember]
        public string Mnfst_Carrier_Name
        {
            get
            {
                return _Mnfst_Carrier_Name;
            }
            set
            {
                if (!object.ReferenceEquals(_Mnfst_Carrier_Name, value))
                {
                    _Mnfst_Carrier_Name = value;
                    RaisePropertyChanged("Mnfst_Carrier_Name");
                }
            }
        }
        [DataMember]
        public string Mnfst_Carrier_Num
        {
            get
            {
                return _Mnfst_Carrier_Num;
            }
            set
            {
                if (!object.ReferenceEquals(_Mnfst_Carrier_Num, value))
                {
                    _Mnfst_Carrier_Num = value;
                    RaisePropertyChanged("Mnfst_Carrier_Num");
                }
            }
        }
        [DataMember]
        public string Mnfst_Date_Of_Arrival
        {
            get
            {
                return _Mnfst_Date_Of_Arrival;
            }
            set
            {
                if (!object.ReferenceEquals(_Mnfst_Date_Of_Arrival, value))
                {
                    _Mnfst_Date_Of_Arrival = value;
                    RaisePropertyChanged("Mnfst_Date_Of_Arrival");
                }
            }
        }
        [DataMember]
        public string Mnfst_Date_Of_Departure
        {
            get
            {
                return _Mnfst_Date_Of_Departure;
            }
            set
            {
                if (!object.ReferenceEquals(_Mnfst_Date_Of_Departure, value))
                {
                    _Mnfst_Date_Of_Departure = value;
                    RaisePropertyChanged("Mnfst_Date_Of_Departure");
                }
            }
        }
        [DataMember]
        public string Mnfst_Date_Of_Get_Manifest
        {
            get
            {
                return _Mnfst_Date_Of_Get_Manifest;
            }
            set
            {
                if (!object.ReferenceEquals(_Mnfst_Date_Of_Get_Manifest, value))
                {
                    _Mnfst_Date_Of_Get_Manifest = value;
                    RaisePropertyChanged("Mnfst_Date_Of_Get_Manifest");
                }
            }
        }
        [DataMember]
        public string Mnfst_Departure
        {
            get
            {
                return _Mnfst_Departure;
            }
            set
            {
                if (!object.ReferenceEquals(_Mnfst_Departure, value))
                {
                    _Mnfst_Departure = value;
                    RaisePropertyChanged("Mnfst_Departure");
                }
            }
        }
        [DataMember]
        public string Mnfst_Destination
        {
            get
            {
                return _Mnfst_Destination;
            }
            set
            {
                if (!object.ReferenceEquals(_Mnfst_Destination, value))
                {
                    _Mnfst_Destination = value;
                    RaisePropertyChanged("Mnfst_Destination");
                }
            }
        }
        [DataMember]
        public decimal? Mnfst_History_Id
        {
            get
            {
                return _Mnfst_History_Id;
            }
            set
            {
                if (_Mnfst_History_Id != value)
                {
                    _Mnfst_History_Id = value;
                    RaisePropertyChanged("Mnfst_History_Id");
                }
            }
        }
        [DataMember]
        public decimal? Mnfst_Id
        {
            get
            {
                return _Mnfst_Id;
            }
            set
            {
                if (_Mnfst_Id != value)
                {
                    _Mnfst_Id = value;
                    RaisePropertyChanged("Mnfst_Id");
                }
            }
        }
        [DataMember]
        public string Mnfst_Imo
        {
            get
            {
                return _Mnfst_Imo;
            }
            set
            {
                if (!object.ReferenceEquals(_Mnfst_Imo, value))
                {
                    _Mnfst_Imo = value;
                    RaisePropertyChanged("Mnfst_Imo");
                }
            }
        }
        [DataMember]
        public string Mnfst_Import_Manifest
        {
            get
            {
                return _Mnfst_Import_Manifest;
            }
            set
            {
                if (!object.ReferenceEquals(_Mnfst_Import_Manifest, value))
                {
                    _Mnfst_Import_Manifest = value;
                    RaisePropertyChanged("Mnfst_Import_Manifest");
                }
            }
        }
        [DataMember]
        public string Mnfst_Master_1
        {
            get
            {
                return _Mnfst_Master_1;
            }
            set
            {
                if (!object.ReferenceEquals(_Mnfst_Master_1, value))
                {
                    _Mnfst_Master_1 = value;
                    RaisePropertyChanged("Mnfst_Master_1");
                }
            }
        }
        [DataMember]
        public string Mnfst_Master_2
        {
            get
            {
                return _Mnfst_Master_2;
            }
            set
            {
                if (!object.ReferenceEquals(_Mnfst_Master_2, value))
                {
                    _Mnfst_Master_2 = value;
                    RaisePropertyChanged("Mnfst_Master_2");
                }
            }
        }
        [DataMember]
        public string Mnfst_Master_Info
        {
            get
            {
                return _Mnfst_Master_Info;
            }
            set
            {
                if (!object.ReferenceEquals(_Mnfst_Master_Info, value))
                {
                    _Mnfst_Master_Info = value;
                    RaisePropertyChanged("Mnfst_Master_Info");
                }
            }
        }
        [DataMember]
        public string Mnfst_Modified_Date
        {
            get
            {
                return _Mnfst_modified_Date;
            }
            set
            {
                if (!object.ReferenceEquals(_Mnfst_modified_Date, value))
                {
                    _Mnfst_modified_Date = value;
                    RaisePropertyChanged("Mnfst_Modified_Date");
                }
            }
        }
        [DataMember]
        public string Mnfst_Office
        {
            get
            {
                return _Mnfst_Office;
            }
            set
            {
                if (!object.ReferenceEquals(_Mnfst_Office, value))
                {
                    _Mnfst_Office = value;
                    RaisePropertyChanged("Mnfst_Office");
                }
            }
        }
        [DataMember]
        public string Mnfst_Regs_Date
        {
            get
            {
                return _Mnfst_Regs_Date;
            }
            set
            {
                if (!object.ReferenceEquals(_Mnfst_Regs_Date, value))
                {
                    _Mnfst_Regs_Date = value;
                    RaisePropertyChanged("Mnfst_Regs_Date");
                }
            }
        }
        [DataMember]
        public string Mnfst_Regsiter
        {
            get
            {
                return _Mnfst_Regsiter;
            }
            set
            {
                if (!object.ReferenceEquals(_Mnfst_Regsiter, value))
                {
                    _Mnfst_Regsiter = value;
                    RaisePropertyChanged("Mnfst_Regsiter");
                }
            }
        }
        [DataMember]
        public int? Mnfst_Terminal_Confirm
        {
            get
            {
                return _Mnfst_Terminal_Confirm;
            }
            set
            {
                if (_Mnfst_Terminal_Confirm != value)
                {
                    _Mnfst_Terminal_Confirm = value;
                    RaisePropertyChanged("Mnfst_Terminal_Confirm");
                }
            }
        }
        [DataMember]
        public string Mnfst_Time_Of_Arrival
        {
            get
            {
                return _Mnfst_Time_Of_Arrival;
            }
            set
            {
                if (!object.ReferenceEquals(_Mnfst_Time_Of_Arrival, value))
                {
                    _Mnfst_Time_Of_Arrival = value;
                    RaisePropertyChanged("Mnfst_Time_Of_Arrival");
                }
            }
        }
        [DataMember]
        public double? Mnfst_Tot_Of_Bill
        {
            get
            {
                return _Mnfst_Tot_Of_Bill;
            }
            set
            {
                if (!_Mnfst_Tot_Of_Bill.Equals(value))
                {
                    _Mnfst_Tot_Of_Bill = value;
                    RaisePropertyChanged("Mnfst_Tot_Of_Bill");
                }
            }
        }
        [DataMember]
        public double? Mnfst_Tot_Of_Cnt
        {
            get
            {
                return _Mnfst_Tot_Of_Cnt;
            }
            set
            {
                if (!_Mnfst_Tot_Of_Cnt.Equals(value))
                {
                    _Mnfst_Tot_Of_Cnt = value;
                    RaisePropertyChanged("Mnfst_Tot_Of_Cnt");
                }
            }
        }
        [DataMember]
        public double? Mnfst_Tot_Of_Gross_Mass
        {
            get
            {
                return _Mnfst_Tot_Of_Gross_Mass;
            }
            set
            {
                if (!_Mnfst_Tot_Of_Gross_Mass.Equals(value))
                {
                    _Mnfst_Tot_Of_Gross_Mass = value;
                    RaisePropertyChanged("Mnfst_Tot_Of_Gross_Mass");
                }
            }
        }
        [DataMember]
        public double? Mnfst_Tot_Of_Package
        {
            get
            {
                return _Mnfst_Tot_Of_Package;
            }
            set
            {
                if (!_Mnfst_Tot_Of_Package.Equals(value))
                {
                    _Mnfst_Tot_Of_Package = value;
                    RaisePropertyChanged("Mnfst_Tot_Of_Package");
                }
            }
        }
        [DataMember]
        public string Mnfst_Trans_Mode
        {
            get
            {
                return _Mnfst_Trans_Mode;
            }
            set
            {
                if (!object.ReferenceEquals(_Mnfst_Trans_Mode, value))
                {
                    _Mnfst_Trans_Mode = value;
                    RaisePropertyChanged("Mnfst_Trans_Mode");
                }
            }
        }
        [DataMember]
        public string Mnfst_Trans_Name
        {
            get
            {
                return _Mnfst_Trans_Name;
            }
            set
            {
                if (!object.ReferenceEquals(_Mnfst_Trans_Name, value))
                {
                    _Mnfst_Trans_Name = value;
                    RaisePropertyChanged("Mnfst_Trans_Name");
                }
            }
        }
        [DataMember]
        public string Mnfst_Trans_Nat
        {
            get
            {
                return _Mnfst_Trans_Nat;
            }
            set
            {
                if (!object.ReferenceEquals(_Mnfst_Trans_Nat, value))
                {
                    _Mnfst_Trans_Nat = value;
                    RaisePropertyChanged("Mnfst_Trans_Nat");
                }
            }
        }
        [DataMember]
        public string Mnfst_Trans_Place
        {
            get
            {
                return _Mnfst_Trans_Place;
            }
            set
            {
                if (!object.ReferenceEquals(_Mnfst_Trans_Place, value))
                {
                    _Mnfst_Trans_Place = value;
                    RaisePropertyChanged("Mnfst_Trans_Place");
                }
            }
        }
        [DataMember]
        public string Mnfst_Vessel
        {
            get
            {
                return _Mnfst_Vessel;
            }
            set
            {
                if (!object.ReferenceEquals(_Mnfst_Vessel, value))
                {
                    _Mnfst_Vessel = value;
                    RaisePropertyChanged("Mnfst_Vessel");
                }
            }
        }
        [DataMember]
        public string Mnfst_Voyage_Num
        {
            get
            {
                return _Mnfst_Voyage_Num;
            }
            set
            {
                if (!object.ReferenceEquals(_Mnfst_Voyage_Num, value))
                {
                    _Mnfst_Voyage_Num = value;
                    RaisePropertyChanged("Mnfst_Voyage_Num");
                }
            }
        }
        [DataMember]
        public string Mnfst_Voyage_Num_Ml
        {
            get
            {
                return _Mnfst_Voyage_Num_Ml;
            }
            set
            {
                if (!object.ReferenceEquals(_Mnfst_Voyage_Num_Ml, value))
                {
                    _Mnfst_Voyage_Num_Ml = value;
                    RaisePropertyChanged("Mnfst_Voyage_Num_Ml");
                }
            }
        }
        [DataMember]
        public string Mnfst_Vsl_Cod
        {
            get
            {
                return _Mnfst_Vsl_Cod;
            }
            set
            {
                if (!object.ReferenceEquals(_Mnfst_Vsl_Cod, value))
                {
                    _Mnfst_Vsl_Cod = value;
                    RaisePropertyChanged("Mnfst_Vsl_Cod");
                }
            }
        }
        [DataMember]
        public string Mnfst_Vsl_Name
        {
            get
            {
                return _Mnfst_Vsl_Name;
            }
            set
            {
                if (!object.ReferenceEquals(_Mnfst_Vsl_Name, value))
                {
                    _Mnfst_Vsl_Name = value;
                    RaisePropertyChanged("Mnfst_Vsl_Name");
                }
            }
        }
        [DataMember]
        public string Status
        {
            get
            {
                return _Status;
            }
            set
            {
                if (!object.ReferenceEquals(_Status, value))
                {
                    _Status = value;
                    RaisePropertyChanged("Status");
                }
            }
        }
        [DataMember]
        public string User_Date
        {
            get
            {
                return _User_Date;
            }
            set
            {
                if (!object.ReferenceEquals(_User_Date, value))
                {
                    _User_Date = value;
                    RaisePropertyChanged("User_Date");
                }
            }
        }
        [DataMember]
        public string User_Time
        {
            get
            {
                return _User_Time;
            }
            set
            {
                if (!object.ReferenceEquals(_User_Time, value))
                {
                    _User_Time = value;
                    RaisePropertyChanged("User_Time");
                }
            }
        }
        [DataMember]
        public decimal? Year_Id
        {
            get
            {
                return _Year_Id;
            }
            set
            {
                if (_Year_Id != value)
                {
                    _Year_Id = value;
                    RaisePropertyChanged("Year_Id");
                }
            }
        }
    
        #region INotifyPropertyChanged Members
    
            public event PropertyChangedEventHandler PropertyChanged;
            protected void RaisePropertyChanged(string propertyName)
            {
                if(PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }

        #endregion
    }
}

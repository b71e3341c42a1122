namespace RENVAREX.Silverlight.ShippingShippingService {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="Manifest", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Shipping")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RENVAREX.Silverlight.ShippingShippingService.Manifest_H))]
    public partial class Manifest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Com_Id_Exp_ImpField;
        
        private System.Nullable<decimal> Country_Id_NationalityField;
        
        private string Mnfst_Begin_Office_NoField;
        
        private string Mnfst_Carrier_NameField;
        
        private string Mnfst_Carrier_NumField;
        
        private string Mnfst_Date_Of_ArrivalField;
        
        private string Mnfst_Date_Of_DepartureField;
        
        private string Mnfst_Date_Of_Get_ManifestField;
        
        private string Mnfst_DepartureField;
        
        private string Mnfst_DestinationField;
        
        private System.Nullable<decimal> Mnfst_IdField;
        
        private string Mnfst_ImoField;
        
        private string Mnfst_Import_ManifestField;
        
        private string Mnfst_Master_1Field;
        
        private string Mnfst_Master_2Field;
        
        private string Mnfst_Master_InfoField;
        
        private string Mnfst_Modified_DateField;
        
        private string Mnfst_OfficeField;
        
        private string Mnfst_Regs_DateField;
        
        private string Mnfst_RegsiterField;
        
        private System.Nullable<int> Mnfst_Terminal_ConfirmField;
        
        private string Mnfst_Time_Of_ArrivalField;
        
        private System.Nullable<double> Mnfst_Tot_Of_BillField;
        
        private System.Nullable<double> Mnfst_Tot_Of_CntField;
        
        private System.Nullable<double> Mnfst_Tot_Of_Gross_MassField;
        
        private System.Nullable<double> Mnfst_Tot_Of_PackageField;
        
        private string Mnfst_Trans_ModeField;
        
        private string Mnfst_Trans_NameField;
        
        private string Mnfst_Trans_NatField;
        
        private string Mnfst_Trans_PlaceField;
        
        private string Mnfst_VesselField;
        
        private string Mnfst_Voyage_NumField;
        
        private string Mnfst_Voyage_Num_MlField;
        
        private string Mnfst_Vsl_CodField;
        
        private string Mnfst_Vsl_NameField;
        
        private System.Nullable<decimal> Year_IdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_Exp_Imp {
            get {
                return this.Com_Id_Exp_ImpField;
            }
            set {
                if ((this.Com_Id_Exp_ImpField.Equals(value) != true)) {
                    this.Com_Id_Exp_ImpField = value;
                    this.RaisePropertyChanged("Com_Id_Exp_Imp");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Country_Id_Nationality {
            get {
                return this.Country_Id_NationalityField;
            }
            set {
                if ((this.Country_Id_NationalityField.Equals(value) != true)) {
                    this.Country_Id_NationalityField = value;
                    this.RaisePropertyChanged("Country_Id_Nationality");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mnfst_Begin_Office_No {
            get {
                return this.Mnfst_Begin_Office_NoField;
            }
            set {
                if ((object.ReferenceEquals(this.Mnfst_Begin_Office_NoField, value) != true)) {
                    this.Mnfst_Begin_Office_NoField = value;
                    this.RaisePropertyChanged("Mnfst_Begin_Office_No");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mnfst_Carrier_Name {
            get {
                return this.Mnfst_Carrier_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Mnfst_Carrier_NameField, value) != true)) {
                    this.Mnfst_Carrier_NameField = value;
                    this.RaisePropertyChanged("Mnfst_Carrier_Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mnfst_Carrier_Num {
            get {
                return this.Mnfst_Carrier_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Mnfst_Carrier_NumField, value) != true)) {
                    this.Mnfst_Carrier_NumField = value;
                    this.RaisePropertyChanged("Mnfst_Carrier_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mnfst_Date_Of_Arrival {
            get {
                return this.Mnfst_Date_Of_ArrivalField;
            }
            set {
                if ((object.ReferenceEquals(this.Mnfst_Date_Of_ArrivalField, value) != true)) {
                    this.Mnfst_Date_Of_ArrivalField = value;
                    this.RaisePropertyChanged("Mnfst_Date_Of_Arrival");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mnfst_Date_Of_Departure {
            get {
                return this.Mnfst_Date_Of_DepartureField;
            }
            set {
                if ((object.ReferenceEquals(this.Mnfst_Date_Of_DepartureField, value) != true)) {
                    this.Mnfst_Date_Of_DepartureField = value;
                    this.RaisePropertyChanged("Mnfst_Date_Of_Departure");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mnfst_Date_Of_Get_Manifest {
            get {
                return this.Mnfst_Date_Of_Get_ManifestField;
            }
            set {
                if ((object.ReferenceEquals(this.Mnfst_Date_Of_Get_ManifestField, value) != true)) {
                    this.Mnfst_Date_Of_Get_ManifestField = value;
                    this.RaisePropertyChanged("Mnfst_Date_Of_Get_Manifest");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mnfst_Departure {
            get {
                return this.Mnfst_DepartureField;
            }
            set {
                if ((object.ReferenceEquals(this.Mnfst_DepartureField, value) != true)) {
                    this.Mnfst_DepartureField = value;
                    this.RaisePropertyChanged("Mnfst_Departure");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mnfst_Destination {
            get {
                return this.Mnfst_DestinationField;
            }
            set {
                if ((object.ReferenceEquals(this.Mnfst_DestinationField, value) != true)) {
                    this.Mnfst_DestinationField = value;
                    this.RaisePropertyChanged("Mnfst_Destination");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Mnfst_Id {
            get {
                return this.Mnfst_IdField;
            }
            set {
                if ((this.Mnfst_IdField.Equals(value) != true)) {
                    this.Mnfst_IdField = value;
                    this.RaisePropertyChanged("Mnfst_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mnfst_Imo {
            get {
                return this.Mnfst_ImoField;
            }
            set {
                if ((object.ReferenceEquals(this.Mnfst_ImoField, value) != true)) {
                    this.Mnfst_ImoField = value;
                    this.RaisePropertyChanged("Mnfst_Imo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mnfst_Import_Manifest {
            get {
                return this.Mnfst_Import_ManifestField;
            }
            set {
                if ((object.ReferenceEquals(this.Mnfst_Import_ManifestField, value) != true)) {
                    this.Mnfst_Import_ManifestField = value;
                    this.RaisePropertyChanged("Mnfst_Import_Manifest");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mnfst_Master_1 {
            get {
                return this.Mnfst_Master_1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Mnfst_Master_1Field, value) != true)) {
                    this.Mnfst_Master_1Field = value;
                    this.RaisePropertyChanged("Mnfst_Master_1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mnfst_Master_2 {
            get {
                return this.Mnfst_Master_2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Mnfst_Master_2Field, value) != true)) {
                    this.Mnfst_Master_2Field = value;
                    this.RaisePropertyChanged("Mnfst_Master_2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mnfst_Master_Info {
            get {
                return this.Mnfst_Master_InfoField;
            }
            set {
                if ((object.ReferenceEquals(this.Mnfst_Master_InfoField, value) != true)) {
                    this.Mnfst_Master_InfoField = value;
                    this.RaisePropertyChanged("Mnfst_Master_Info");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mnfst_Modified_Date {
            get {
                return this.Mnfst_Modified_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Mnfst_Modified_DateField, value) != true)) {
                    this.Mnfst_Modified_DateField = value;
                    this.RaisePropertyChanged("Mnfst_Modified_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mnfst_Office {
            get {
                return this.Mnfst_OfficeField;
            }
            set {
                if ((object.ReferenceEquals(this.Mnfst_OfficeField, value) != true)) {
                    this.Mnfst_OfficeField = value;
                    this.RaisePropertyChanged("Mnfst_Office");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mnfst_Regs_Date {
            get {
                return this.Mnfst_Regs_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Mnfst_Regs_DateField, value) != true)) {
                    this.Mnfst_Regs_DateField = value;
                    this.RaisePropertyChanged("Mnfst_Regs_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mnfst_Regsiter {
            get {
                return this.Mnfst_RegsiterField;
            }
            set {
                if ((object.ReferenceEquals(this.Mnfst_RegsiterField, value) != true)) {
                    this.Mnfst_RegsiterField = value;
                    this.RaisePropertyChanged("Mnfst_Regsiter");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Mnfst_Terminal_Confirm {
            get {
                return this.Mnfst_Terminal_ConfirmField;
            }
            set {
                if ((this.Mnfst_Terminal_ConfirmField.Equals(value) != true)) {
                    this.Mnfst_Terminal_ConfirmField = value;
                    this.RaisePropertyChanged("Mnfst_Terminal_Confirm");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mnfst_Time_Of_Arrival {
            get {
                return this.Mnfst_Time_Of_ArrivalField;
            }
            set {
                if ((object.ReferenceEquals(this.Mnfst_Time_Of_ArrivalField, value) != true)) {
                    this.Mnfst_Time_Of_ArrivalField = value;
                    this.RaisePropertyChanged("Mnfst_Time_Of_Arrival");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Mnfst_Tot_Of_Bill {
            get {
                return this.Mnfst_Tot_Of_BillField;
            }
            set {
                if ((this.Mnfst_Tot_Of_BillField.Equals(value) != true)) {
                    this.Mnfst_Tot_Of_BillField = value;
                    this.RaisePropertyChanged("Mnfst_Tot_Of_Bill");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Mnfst_Tot_Of_Cnt {
            get {
                return this.Mnfst_Tot_Of_CntField;
            }
            set {
                if ((this.Mnfst_Tot_Of_CntField.Equals(value) != true)) {
                    this.Mnfst_Tot_Of_CntField = value;
                    this.RaisePropertyChanged("Mnfst_Tot_Of_Cnt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Mnfst_Tot_Of_Gross_Mass {
            get {
                return this.Mnfst_Tot_Of_Gross_MassField;
            }
            set {
                if ((this.Mnfst_Tot_Of_Gross_MassField.Equals(value) != true)) {
                    this.Mnfst_Tot_Of_Gross_MassField = value;
                    this.RaisePropertyChanged("Mnfst_Tot_Of_Gross_Mass");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Mnfst_Tot_Of_Package {
            get {
                return this.Mnfst_Tot_Of_PackageField;
            }
            set {
                if ((this.Mnfst_Tot_Of_PackageField.Equals(value) != true)) {
                    this.Mnfst_Tot_Of_PackageField = value;
                    this.RaisePropertyChanged("Mnfst_Tot_Of_Package");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mnfst_Trans_Mode {
            get {
                return this.Mnfst_Trans_ModeField;
            }
            set {
                if ((object.ReferenceEquals(this.Mnfst_Trans_ModeField, value) != true)) {
                    this.Mnfst_Trans_ModeField = value;
                    this.RaisePropertyChanged("Mnfst_Trans_Mode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mnfst_Trans_Name {
            get {
                return this.Mnfst_Trans_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Mnfst_Trans_NameField, value) != true)) {
                    this.Mnfst_Trans_NameField = value;
                    this.RaisePropertyChanged("Mnfst_Trans_Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mnfst_Trans_Nat {
            get {
                return this.Mnfst_Trans_NatField;
            }
            set {
                if ((object.ReferenceEquals(this.Mnfst_Trans_NatField, value) != true)) {
                    this.Mnfst_Trans_NatField = value;
                    this.RaisePropertyChanged("Mnfst_Trans_Nat");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mnfst_Trans_Place {
            get {
                return this.Mnfst_Trans_PlaceField;
            }
            set {
                if ((object.ReferenceEquals(this.Mnfst_Trans_PlaceField, value) != true)) {
                    this.Mnfst_Trans_PlaceField = value;
                    this.RaisePropertyChanged("Mnfst_Trans_Place");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mnfst_Vessel {
            get {
                return this.Mnfst_VesselField;
            }
            set {
                if ((object.ReferenceEquals(this.Mnfst_VesselField, value) != true)) {
                    this.Mnfst_VesselField = value;
                    this.RaisePropertyChanged("Mnfst_Vessel");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mnfst_Voyage_Num {
            get {
                return this.Mnfst_Voyage_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Mnfst_Voyage_NumField, value) != true)) {
                    this.Mnfst_Voyage_NumField = value;
                    this.RaisePropertyChanged("Mnfst_Voyage_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mnfst_Voyage_Num_Ml {
            get {
                return this.Mnfst_Voyage_Num_MlField;
            }
            set {
                if ((object.ReferenceEquals(this.Mnfst_Voyage_Num_MlField, value) != true)) {
                    this.Mnfst_Voyage_Num_MlField = value;
                    this.RaisePropertyChanged("Mnfst_Voyage_Num_Ml");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mnfst_Vsl_Cod {
            get {
                return this.Mnfst_Vsl_CodField;
            }
            set {
                if ((object.ReferenceEquals(this.Mnfst_Vsl_CodField, value) != true)) {
                    this.Mnfst_Vsl_CodField = value;
                    this.RaisePropertyChanged("Mnfst_Vsl_Cod");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mnfst_Vsl_Name {
            get {
                return this.Mnfst_Vsl_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Mnfst_Vsl_NameField, value) != true)) {
                    this.Mnfst_Vsl_NameField = value;
                    this.RaisePropertyChanged("Mnfst_Vsl_Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Year_Id {
            get {
                return this.Year_IdField;
            }
            set {
                if ((this.Year_IdField.Equals(value) != true)) {
                    this.Year_IdField = value;
                    this.RaisePropertyChanged("Year_Id");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="Manifest_H", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
    public partial class Manifest_H : RENVAREX.Silverlight.ShippingShippingService.Manifest {
        
        private System.Nullable<decimal> H_IdField;
        
        private string StatusField;
        
        private string User_DateField;
        
        private string User_NameField;
        
        private string User_TimeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> H_Id {
            get {
                return this.H_IdField;
            }
            set {
                if ((this.H_IdField.Equals(value) != true)) {
                    this.H_IdField = value;
                    this.RaisePropertyChanged("H_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Status {
            get {
                return this.StatusField;
            }
            set {
                if ((object.ReferenceEquals(this.StatusField, value) != true)) {
                    this.StatusField = value;
                    this.RaisePropertyChanged("Status");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string User_Date {
            get {
                return this.User_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.User_DateField, value) != true)) {
                    this.User_DateField = value;
                    this.RaisePropertyChanged("User_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string User_Name {
            get {
                return this.User_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.User_NameField, value) != true)) {
                    this.User_NameField = value;
                    this.RaisePropertyChanged("User_Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string User_Time {
            get {
                return this.User_TimeField;
            }
            set {
                if ((object.ReferenceEquals(this.User_TimeField, value) != true)) {
                    this.User_TimeField = value;
                    this.RaisePropertyChanged("User_Time");
                }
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
    [System.Runtime.Serialization.DataContractAttribute(Name="Container_H", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
    public partial class Container_H : RENVAREX.Silverlight.ShippingShippingService.Containers {
        
        private string Bill_NumField;
        
        private System.Nullable<decimal> H_IdField;
        
        private string Mnfst_NumField;
        
        private string StatusField;
        
        private string User_DateField;
        
        private string User_NameField;
        
        private string User_TimeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Bill_Num {
            get {
                return this.Bill_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Bill_NumField, value) != true)) {
                    this.Bill_NumField = value;
                    this.RaisePropertyChanged("Bill_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> H_Id {
            get {
                return this.H_IdField;
            }
            set {
                if ((this.H_IdField.Equals(value) != true)) {
                    this.H_IdField = value;
                    this.RaisePropertyChanged("H_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mnfst_Num {
            get {
                return this.Mnfst_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Mnfst_NumField, value) != true)) {
                    this.Mnfst_NumField = value;
                    this.RaisePropertyChanged("Mnfst_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Status {
            get {
                return this.StatusField;
            }
            set {
                if ((object.ReferenceEquals(this.StatusField, value) != true)) {
                    this.StatusField = value;
                    this.RaisePropertyChanged("Status");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string User_Date {
            get {
                return this.User_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.User_DateField, value) != true)) {
                    this.User_DateField = value;
                    this.RaisePropertyChanged("User_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string User_Name {
            get {
                return this.User_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.User_NameField, value) != true)) {
                    this.User_NameField = value;
                    this.RaisePropertyChanged("User_Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string User_Time {
            get {
                return this.User_TimeField;
            }
            set {
                if ((object.ReferenceEquals(this.User_TimeField, value) != true)) {
                    this.User_TimeField = value;
                    this.RaisePropertyChanged("User_Time");
                }
            }
        }
    }
}

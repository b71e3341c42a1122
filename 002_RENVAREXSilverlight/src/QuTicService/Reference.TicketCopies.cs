namespace RENVAREX.Silverlight.QuTicService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TicTickets", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.QU")]
    public partial class TicTickets : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private System.Nullable<decimal> Cmp_IdField;
        
        private System.Nullable<decimal> Rnd_IdField;
        
        private System.Nullable<decimal> Rnd_Prc_IdField;
        
        private System.Nullable<decimal> Tic_Bus_IdField;
        
        private string Tic_DateField;
        
        private System.Nullable<decimal> Tic_IdField;
        
        private string Tic_NumField;
        
        private System.Nullable<double> Tic_PriceField;
        
        private System.Nullable<int> Tic_SitField;
        
        private System.Nullable<int> Tic_Ticket_NumField;
        
        private string Tic_TimeField;
        
        private System.Nullable<double> Tic_Total_PriceField;
        
        private string Tic_Trvl_DateField;
        
        private System.Nullable<decimal> Tic_Trvl_IdField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Id {
            get {
                return this.Acc_IdField;
            }
            set {
                if ((this.Acc_IdField.Equals(value) != true)) {
                    this.Acc_IdField = value;
                    this.RaisePropertyChanged("Acc_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Tic_Date {
            get {
                return this.Tic_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Tic_DateField, value) != true)) {
                    this.Tic_DateField = value;
                    this.RaisePropertyChanged("Tic_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Tic_Id {
            get {
                return this.Tic_IdField;
            }
            set {
                if ((this.Tic_IdField.Equals(value) != true)) {
                    this.Tic_IdField = value;
                    this.RaisePropertyChanged("Tic_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Tic_Num {
            get {
                return this.Tic_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Tic_NumField, value) != true)) {
                    this.Tic_NumField = value;
                    this.RaisePropertyChanged("Tic_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Tic_Price {
            get {
                return this.Tic_PriceField;
            }
            set {
                if ((this.Tic_PriceField.Equals(value) != true)) {
                    this.Tic_PriceField = value;
                    this.RaisePropertyChanged("Tic_Price");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Tic_Sit {
            get {
                return this.Tic_SitField;
            }
            set {
                if ((this.Tic_SitField.Equals(value) != true)) {
                    this.Tic_SitField = value;
                    this.RaisePropertyChanged("Tic_Sit");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Tic_Ticket_Num {
            get {
                return this.Tic_Ticket_NumField;
            }
            set {
                if ((this.Tic_Ticket_NumField.Equals(value) != true)) {
                    this.Tic_Ticket_NumField = value;
                    this.RaisePropertyChanged("Tic_Ticket_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Tic_Time {
            get {
                return this.Tic_TimeField;
            }
            set {
                if ((object.ReferenceEquals(this.Tic_TimeField, value) != true)) {
                    this.Tic_TimeField = value;
                    this.RaisePropertyChanged("Tic_Time");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Tic_Total_Price {
            get {
                return this.Tic_Total_PriceField;
            }
            set {
                if ((this.Tic_Total_PriceField.Equals(value) != true)) {
                    this.Tic_Total_PriceField = value;
                    this.RaisePropertyChanged("Tic_Total_Price");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Tic_Trvl_Date {
            get {
                return this.Tic_Trvl_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Tic_Trvl_DateField, value) != true)) {
                    this.Tic_Trvl_DateField = value;
                    this.RaisePropertyChanged("Tic_Trvl_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Tic_Trvl_Id {
            get {
                return this.Tic_Trvl_IdField;
            }
            set {
                if ((this.Tic_Trvl_IdField.Equals(value) != true)) {
                    this.Tic_Trvl_IdField = value;
                    this.RaisePropertyChanged("Tic_Trvl_Id");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="OperationReVal", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database.OtherEntities")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RENVAREX.Silverlight.QuTicService.OperationReValOfNullableOfdecimal5F2dSckg))]
    public partial class OperationReVal : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool IsSuccessField;
        
        private System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.QuTicService.ErrorItem> LstErrorItemField;
        
        private System.Collections.Generic.Dictionary<string, string> OtherField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsSuccess {
            get {
                return this.IsSuccessField;
            }
            set {
                if ((this.IsSuccessField.Equals(value) != true)) {
                    this.IsSuccessField = value;
                    this.RaisePropertyChanged("IsSuccess");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.QuTicService.ErrorItem> LstErrorItem {
            get {
                return this.LstErrorItemField;
            }
            set {
                if ((object.ReferenceEquals(this.LstErrorItemField, value) != true)) {
                    this.LstErrorItemField = value;
                    this.RaisePropertyChanged("LstErrorItem");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="OperationReValOfNullableOfdecimal5F2dSckg", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database.OtherEntities")]
    public partial class OperationReValOfNullableOfdecimal5F2dSckg : RENVAREX.Silverlight.QuTicService.OperationReVal {
        
        private System.Nullable<decimal> ValField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Val {
            get {
                return this.ValField;
            }
            set {
                if ((this.ValField.Equals(value) != true)) {
                    this.ValField = value;
                    this.RaisePropertyChanged("Val");
                }
            }
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ErrorItem", Namespace="http://schemas.datacontract.org/2004/07/HIT")]
    public partial class ErrorItem : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string DescriptionField;
        
        private int NumField;
        
        private int NumSub1Field;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.DescriptionField, value) != true)) {
                    this.DescriptionField = value;
                    this.RaisePropertyChanged("Description");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Num {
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int NumSub1 {
            get {
                return this.NumSub1Field;
            }
            set {
                if ((this.NumSub1Field.Equals(value) != true)) {
                    this.NumSub1Field = value;
                    this.RaisePropertyChanged("NumSub1");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="TicketEntity", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database.OtherEntities")]
    public partial class TicketEntity : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private System.Nullable<decimal> Cmp_IdField;
        
        private System.Nullable<decimal> Com_Id_Prc_TypeField;
        
        private System.Nullable<decimal> Rnd_IdField;
        
        private System.Nullable<decimal> Rnd_Prc_IdField;
        
        private System.Nullable<double> Rnd_Prc_PriceField;
        
        private System.Nullable<int> Tic_Bus_Chair_NumField;
        
        private System.Nullable<decimal> Tic_Bus_IdField;
        
        private string Tic_Bus_NameField;
        
        private string Tic_DateField;
        
        private System.Nullable<decimal> Tic_IdField;
        
        private string Tic_NumField;
        
        private System.Nullable<double> Tic_PriceField;
        
        private System.Nullable<int> Tic_SitField;
        
        private System.Nullable<int> Tic_Ticket_NumField;
        
        private string Tic_TimeField;
        
        private System.Nullable<double> Tic_Total_PriceField;
        
        private string Tic_Trvl_DateField;
        
        private string Tic_Trvl_End_DateField;
        
        private System.Nullable<int> Tic_Trvl_End_FlagField;
        
        private string Tic_Trvl_End_UserField;
        
        private System.Nullable<decimal> Tic_Trvl_IdField;
        
        private string Tic_Trvl_NumField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Id {
            get {
                return this.Acc_IdField;
            }
            set {
                if ((this.Acc_IdField.Equals(value) != true)) {
                    this.Acc_IdField = value;
                    this.RaisePropertyChanged("Acc_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Tic_Bus_Chair_Num {
            get {
                return this.Tic_Bus_Chair_NumField;
            }
            set {
                if ((this.Tic_Bus_Chair_NumField.Equals(value) != true)) {
                    this.Tic_Bus_Chair_NumField = value;
                    this.RaisePropertyChanged("Tic_Bus_Chair_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Tic_Date {
            get {
                return this.Tic_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Tic_DateField, value) != true)) {
                    this.Tic_DateField = value;
                    this.RaisePropertyChanged("Tic_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Tic_Id {
            get {
                return this.Tic_IdField;
            }
            set {
                if ((this.Tic_IdField.Equals(value) != true)) {
                    this.Tic_IdField = value;
                    this.RaisePropertyChanged("Tic_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Tic_Num {
            get {
                return this.Tic_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Tic_NumField, value) != true)) {
                    this.Tic_NumField = value;
                    this.RaisePropertyChanged("Tic_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Tic_Price {
            get {
                return this.Tic_PriceField;
            }
            set {
                if ((this.Tic_PriceField.Equals(value) != true)) {
                    this.Tic_PriceField = value;
                    this.RaisePropertyChanged("Tic_Price");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Tic_Sit {
            get {
                return this.Tic_SitField;
            }
            set {
                if ((this.Tic_SitField.Equals(value) != true)) {
                    this.Tic_SitField = value;
                    this.RaisePropertyChanged("Tic_Sit");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Tic_Ticket_Num {
            get {
                return this.Tic_Ticket_NumField;
            }
            set {
                if ((this.Tic_Ticket_NumField.Equals(value) != true)) {
                    this.Tic_Ticket_NumField = value;
                    this.RaisePropertyChanged("Tic_Ticket_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Tic_Time {
            get {
                return this.Tic_TimeField;
            }
            set {
                if ((object.ReferenceEquals(this.Tic_TimeField, value) != true)) {
                    this.Tic_TimeField = value;
                    this.RaisePropertyChanged("Tic_Time");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Tic_Total_Price {
            get {
                return this.Tic_Total_PriceField;
            }
            set {
                if ((this.Tic_Total_PriceField.Equals(value) != true)) {
                    this.Tic_Total_PriceField = value;
                    this.RaisePropertyChanged("Tic_Total_Price");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Tic_Trvl_Date {
            get {
                return this.Tic_Trvl_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Tic_Trvl_DateField, value) != true)) {
                    this.Tic_Trvl_DateField = value;
                    this.RaisePropertyChanged("Tic_Trvl_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Tic_Trvl_End_Date {
            get {
                return this.Tic_Trvl_End_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Tic_Trvl_End_DateField, value) != true)) {
                    this.Tic_Trvl_End_DateField = value;
                    this.RaisePropertyChanged("Tic_Trvl_End_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Tic_Trvl_End_Flag {
            get {
                return this.Tic_Trvl_End_FlagField;
            }
            set {
                if ((this.Tic_Trvl_End_FlagField.Equals(value) != true)) {
                    this.Tic_Trvl_End_FlagField = value;
                    this.RaisePropertyChanged("Tic_Trvl_End_Flag");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Tic_Trvl_End_User {
            get {
                return this.Tic_Trvl_End_UserField;
            }
            set {
                if ((object.ReferenceEquals(this.Tic_Trvl_End_UserField, value) != true)) {
                    this.Tic_Trvl_End_UserField = value;
                    this.RaisePropertyChanged("Tic_Trvl_End_User");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Tic_Trvl_Id {
            get {
                return this.Tic_Trvl_IdField;
            }
            set {
                if ((this.Tic_Trvl_IdField.Equals(value) != true)) {
                    this.Tic_Trvl_IdField = value;
                    this.RaisePropertyChanged("Tic_Trvl_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Tic_Trvl_Num {
            get {
                return this.Tic_Trvl_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Tic_Trvl_NumField, value) != true)) {
                    this.Tic_Trvl_NumField = value;
                    this.RaisePropertyChanged("Tic_Trvl_Num");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="TicTicketEntity", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database.OtherEntities")]
    public partial class TicTicketEntity : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.QuTicService.TicBusChairsEntity> ObsTicBusChairsEntityField;
        
        private System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.QuTicService.TicketEntity> ObsTicketEntityField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.QuTicService.TicBusChairsEntity> ObsTicBusChairsEntity {
            get {
                return this.ObsTicBusChairsEntityField;
            }
            set {
                if ((object.ReferenceEquals(this.ObsTicBusChairsEntityField, value) != true)) {
                    this.ObsTicBusChairsEntityField = value;
                    this.RaisePropertyChanged("ObsTicBusChairsEntity");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.QuTicService.TicketEntity> ObsTicketEntity {
            get {
                return this.ObsTicketEntityField;
            }
            set {
                if ((object.ReferenceEquals(this.ObsTicketEntityField, value) != true)) {
                    this.ObsTicketEntityField = value;
                    this.RaisePropertyChanged("ObsTicketEntity");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="TicBusChairsEntity", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database.OtherEntities")]
    public partial class TicBusChairsEntity : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Com_Id_Prc_TypeField;
        
        private decimal Tic_Bus_Chair_IdField;
        
        private System.Nullable<int> Tic_Bus_Chair_Is_CheckField;
        
        private System.Nullable<int> Tic_Bus_Chair_Is_PawnedField;
        
        private System.Nullable<int> Tic_Bus_Chair_NumField;
        
        private System.Nullable<int> Tic_Bus_Chair_Num_ShowField;
        
        private System.Nullable<decimal> Tic_Bus_IdField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Tic_Bus_Chair_Id {
            get {
                return this.Tic_Bus_Chair_IdField;
            }
            set {
                if ((this.Tic_Bus_Chair_IdField.Equals(value) != true)) {
                    this.Tic_Bus_Chair_IdField = value;
                    this.RaisePropertyChanged("Tic_Bus_Chair_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Tic_Bus_Chair_Is_Check {
            get {
                return this.Tic_Bus_Chair_Is_CheckField;
            }
            set {
                if ((this.Tic_Bus_Chair_Is_CheckField.Equals(value) != true)) {
                    this.Tic_Bus_Chair_Is_CheckField = value;
                    this.RaisePropertyChanged("Tic_Bus_Chair_Is_Check");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Tic_Bus_Chair_Is_Pawned {
            get {
                return this.Tic_Bus_Chair_Is_PawnedField;
            }
            set {
                if ((this.Tic_Bus_Chair_Is_PawnedField.Equals(value) != true)) {
                    this.Tic_Bus_Chair_Is_PawnedField = value;
                    this.RaisePropertyChanged("Tic_Bus_Chair_Is_Pawned");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Tic_Bus_Chair_Num {
            get {
                return this.Tic_Bus_Chair_NumField;
            }
            set {
                if ((this.Tic_Bus_Chair_NumField.Equals(value) != true)) {
                    this.Tic_Bus_Chair_NumField = value;
                    this.RaisePropertyChanged("Tic_Bus_Chair_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Tic_Bus_Chair_Num_Show {
            get {
                return this.Tic_Bus_Chair_Num_ShowField;
            }
            set {
                if ((this.Tic_Bus_Chair_Num_ShowField.Equals(value) != true)) {
                    this.Tic_Bus_Chair_Num_ShowField = value;
                    this.RaisePropertyChanged("Tic_Bus_Chair_Num_Show");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
}

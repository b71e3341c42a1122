namespace RENVAREX.Silverlight.MntMaintenanceService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MntTypes", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.MNT")]
    public class MntTypes : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Creation_DateField;
        
        private RENVAREX.Silverlight.MntMaintenanceService.MntTypeReference MntTypeReferenceField;
        
        private System.Nullable<decimal> Mnt_IdField;
        
        private System.Nullable<decimal> Mnt_Type_IdField;
        
        private System.Nullable<int> Mnt_Type_Main_FlagField;
        
        private System.Nullable<decimal> Mnt_Type_PeriodField;
        
        private System.Nullable<decimal> Mnt_Type_Ref_IdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Creation_Date {
            get {
                return this.Creation_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Creation_DateField, value) != true)) {
                    this.Creation_DateField = value;
                    this.RaisePropertyChanged("Creation_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Silverlight.MntMaintenanceService.MntTypeReference MntTypeReference {
            get {
                return this.MntTypeReferenceField;
            }
            set {
                if ((object.ReferenceEquals(this.MntTypeReferenceField, value) != true)) {
                    this.MntTypeReferenceField = value;
                    this.RaisePropertyChanged("MntTypeReference");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Mnt_Id {
            get {
                return this.Mnt_IdField;
            }
            set {
                if ((this.Mnt_IdField.Equals(value) != true)) {
                    this.Mnt_IdField = value;
                    this.RaisePropertyChanged("Mnt_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Mnt_Type_Id {
            get {
                return this.Mnt_Type_IdField;
            }
            set {
                if ((this.Mnt_Type_IdField.Equals(value) != true)) {
                    this.Mnt_Type_IdField = value;
                    this.RaisePropertyChanged("Mnt_Type_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Mnt_Type_Main_Flag {
            get {
                return this.Mnt_Type_Main_FlagField;
            }
            set {
                if ((this.Mnt_Type_Main_FlagField.Equals(value) != true)) {
                    this.Mnt_Type_Main_FlagField = value;
                    this.RaisePropertyChanged("Mnt_Type_Main_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Mnt_Type_Period {
            get {
                return this.Mnt_Type_PeriodField;
            }
            set {
                if ((this.Mnt_Type_PeriodField.Equals(value) != true)) {
                    this.Mnt_Type_PeriodField = value;
                    this.RaisePropertyChanged("Mnt_Type_Period");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Mnt_Type_Ref_Id {
            get {
                return this.Mnt_Type_Ref_IdField;
            }
            set {
                if ((this.Mnt_Type_Ref_IdField.Equals(value) != true)) {
                    this.Mnt_Type_Ref_IdField = value;
                    this.RaisePropertyChanged("Mnt_Type_Ref_Id");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="MntTypeReference", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.MNT")]
    public class MntTypeReference : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Creation_DateField;
        
        private System.Nullable<int> Enabled_FlagField;
        
        private System.Nullable<decimal> Mnt_Type_Ref_IdField;
        
        private string Mnt_Type_Ref_Name_AField;
        
        private string Mnt_Type_Ref_Name_EField;
        
        private System.Nullable<int> Mnt_Type_Ref_NumField;
        
        private System.Nullable<decimal> Mnt_Type_Ref_PeriodField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Creation_Date {
            get {
                return this.Creation_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Creation_DateField, value) != true)) {
                    this.Creation_DateField = value;
                    this.RaisePropertyChanged("Creation_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Enabled_Flag {
            get {
                return this.Enabled_FlagField;
            }
            set {
                if ((this.Enabled_FlagField.Equals(value) != true)) {
                    this.Enabled_FlagField = value;
                    this.RaisePropertyChanged("Enabled_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Mnt_Type_Ref_Id {
            get {
                return this.Mnt_Type_Ref_IdField;
            }
            set {
                if ((this.Mnt_Type_Ref_IdField.Equals(value) != true)) {
                    this.Mnt_Type_Ref_IdField = value;
                    this.RaisePropertyChanged("Mnt_Type_Ref_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mnt_Type_Ref_Name_A {
            get {
                return this.Mnt_Type_Ref_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Mnt_Type_Ref_Name_AField, value) != true)) {
                    this.Mnt_Type_Ref_Name_AField = value;
                    this.RaisePropertyChanged("Mnt_Type_Ref_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mnt_Type_Ref_Name_E {
            get {
                return this.Mnt_Type_Ref_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Mnt_Type_Ref_Name_EField, value) != true)) {
                    this.Mnt_Type_Ref_Name_EField = value;
                    this.RaisePropertyChanged("Mnt_Type_Ref_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Mnt_Type_Ref_Num {
            get {
                return this.Mnt_Type_Ref_NumField;
            }
            set {
                if ((this.Mnt_Type_Ref_NumField.Equals(value) != true)) {
                    this.Mnt_Type_Ref_NumField = value;
                    this.RaisePropertyChanged("Mnt_Type_Ref_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Mnt_Type_Ref_Period {
            get {
                return this.Mnt_Type_Ref_PeriodField;
            }
            set {
                if ((this.Mnt_Type_Ref_PeriodField.Equals(value) != true)) {
                    this.Mnt_Type_Ref_PeriodField = value;
                    this.RaisePropertyChanged("Mnt_Type_Ref_Period");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="MntMaintenanceD", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.MNT")]
    public class MntMaintenanceD : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Creation_DateField;
        
        private RENVAREX.Silverlight.MntMaintenanceService.InvSalesMan InvSalesManField;
        
        private RENVAREX.Silverlight.MntMaintenanceService.MntMaintenance MntMaintenanceField;
        
        private RENVAREX.Silverlight.MntMaintenanceService.MntTypeReferenceD MntTypeReferenceDField;
        
        private System.Nullable<double> Mnt_D_AmountField;
        
        private System.Nullable<int> Mnt_D_Confirm_FlagField;
        
        private System.Nullable<int> Mnt_D_Cont_FlagField;
        
        private string Mnt_D_DateField;
        
        private System.Nullable<decimal> Mnt_D_IdField;
        
        private string Mnt_D_Next_Pay_DateField;
        
        private string Mnt_D_NoteField;
        
        private string Mnt_D_Visit_DateField;
        
        private System.Nullable<decimal> Mnt_IdField;
        
        private System.Nullable<decimal> Mnt_Type_Ref_D_IdField;
        
        private System.Nullable<double> Pay_Payment_SumField;
        
        private System.Nullable<decimal> Sales_Man_IdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Creation_Date {
            get {
                return this.Creation_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Creation_DateField, value) != true)) {
                    this.Creation_DateField = value;
                    this.RaisePropertyChanged("Creation_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Silverlight.MntMaintenanceService.InvSalesMan InvSalesMan {
            get {
                return this.InvSalesManField;
            }
            set {
                if ((object.ReferenceEquals(this.InvSalesManField, value) != true)) {
                    this.InvSalesManField = value;
                    this.RaisePropertyChanged("InvSalesMan");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Silverlight.MntMaintenanceService.MntMaintenance MntMaintenance {
            get {
                return this.MntMaintenanceField;
            }
            set {
                if ((object.ReferenceEquals(this.MntMaintenanceField, value) != true)) {
                    this.MntMaintenanceField = value;
                    this.RaisePropertyChanged("MntMaintenance");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Silverlight.MntMaintenanceService.MntTypeReferenceD MntTypeReferenceD {
            get {
                return this.MntTypeReferenceDField;
            }
            set {
                if ((object.ReferenceEquals(this.MntTypeReferenceDField, value) != true)) {
                    this.MntTypeReferenceDField = value;
                    this.RaisePropertyChanged("MntTypeReferenceD");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Mnt_D_Amount {
            get {
                return this.Mnt_D_AmountField;
            }
            set {
                if ((this.Mnt_D_AmountField.Equals(value) != true)) {
                    this.Mnt_D_AmountField = value;
                    this.RaisePropertyChanged("Mnt_D_Amount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Mnt_D_Confirm_Flag {
            get {
                return this.Mnt_D_Confirm_FlagField;
            }
            set {
                if ((this.Mnt_D_Confirm_FlagField.Equals(value) != true)) {
                    this.Mnt_D_Confirm_FlagField = value;
                    this.RaisePropertyChanged("Mnt_D_Confirm_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Mnt_D_Cont_Flag {
            get {
                return this.Mnt_D_Cont_FlagField;
            }
            set {
                if ((this.Mnt_D_Cont_FlagField.Equals(value) != true)) {
                    this.Mnt_D_Cont_FlagField = value;
                    this.RaisePropertyChanged("Mnt_D_Cont_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mnt_D_Date {
            get {
                return this.Mnt_D_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Mnt_D_DateField, value) != true)) {
                    this.Mnt_D_DateField = value;
                    this.RaisePropertyChanged("Mnt_D_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Mnt_D_Id {
            get {
                return this.Mnt_D_IdField;
            }
            set {
                if ((this.Mnt_D_IdField.Equals(value) != true)) {
                    this.Mnt_D_IdField = value;
                    this.RaisePropertyChanged("Mnt_D_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mnt_D_Next_Pay_Date {
            get {
                return this.Mnt_D_Next_Pay_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Mnt_D_Next_Pay_DateField, value) != true)) {
                    this.Mnt_D_Next_Pay_DateField = value;
                    this.RaisePropertyChanged("Mnt_D_Next_Pay_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mnt_D_Note {
            get {
                return this.Mnt_D_NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.Mnt_D_NoteField, value) != true)) {
                    this.Mnt_D_NoteField = value;
                    this.RaisePropertyChanged("Mnt_D_Note");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mnt_D_Visit_Date {
            get {
                return this.Mnt_D_Visit_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Mnt_D_Visit_DateField, value) != true)) {
                    this.Mnt_D_Visit_DateField = value;
                    this.RaisePropertyChanged("Mnt_D_Visit_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Mnt_Id {
            get {
                return this.Mnt_IdField;
            }
            set {
                if ((this.Mnt_IdField.Equals(value) != true)) {
                    this.Mnt_IdField = value;
                    this.RaisePropertyChanged("Mnt_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Mnt_Type_Ref_D_Id {
            get {
                return this.Mnt_Type_Ref_D_IdField;
            }
            set {
                if ((this.Mnt_Type_Ref_D_IdField.Equals(value) != true)) {
                    this.Mnt_Type_Ref_D_IdField = value;
                    this.RaisePropertyChanged("Mnt_Type_Ref_D_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Pay_Payment_Sum {
            get {
                return this.Pay_Payment_SumField;
            }
            set {
                if ((this.Pay_Payment_SumField.Equals(value) != true)) {
                    this.Pay_Payment_SumField = value;
                    this.RaisePropertyChanged("Pay_Payment_Sum");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Sales_Man_Id {
            get {
                return this.Sales_Man_IdField;
            }
            set {
                if ((this.Sales_Man_IdField.Equals(value) != true)) {
                    this.Sales_Man_IdField = value;
                    this.RaisePropertyChanged("Sales_Man_Id");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="InvSalesMan", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Reference")]
    public class InvSalesMan : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Creation_DateField;
        
        private System.Nullable<int> Enabled_FlagField;
        
        private string Last_Modified_DateField;
        
        private System.Nullable<int> Sales_Man_Dighit_LenField;
        
        private System.Nullable<decimal> Sales_Man_IdField;
        
        private string Sales_Man_Name_AField;
        
        private string Sales_Man_Name_EField;
        
        private string Sales_Man_NoteField;
        
        private System.Nullable<int> Sales_Man_NumField;
        
        private string Sales_Man_SymbField;
        
        private System.Nullable<double> Sales_Man_TargetField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Creation_Date {
            get {
                return this.Creation_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Creation_DateField, value) != true)) {
                    this.Creation_DateField = value;
                    this.RaisePropertyChanged("Creation_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Enabled_Flag {
            get {
                return this.Enabled_FlagField;
            }
            set {
                if ((this.Enabled_FlagField.Equals(value) != true)) {
                    this.Enabled_FlagField = value;
                    this.RaisePropertyChanged("Enabled_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Last_Modified_Date {
            get {
                return this.Last_Modified_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Last_Modified_DateField, value) != true)) {
                    this.Last_Modified_DateField = value;
                    this.RaisePropertyChanged("Last_Modified_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Sales_Man_Dighit_Len {
            get {
                return this.Sales_Man_Dighit_LenField;
            }
            set {
                if ((this.Sales_Man_Dighit_LenField.Equals(value) != true)) {
                    this.Sales_Man_Dighit_LenField = value;
                    this.RaisePropertyChanged("Sales_Man_Dighit_Len");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Sales_Man_Id {
            get {
                return this.Sales_Man_IdField;
            }
            set {
                if ((this.Sales_Man_IdField.Equals(value) != true)) {
                    this.Sales_Man_IdField = value;
                    this.RaisePropertyChanged("Sales_Man_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Sales_Man_Name_A {
            get {
                return this.Sales_Man_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Sales_Man_Name_AField, value) != true)) {
                    this.Sales_Man_Name_AField = value;
                    this.RaisePropertyChanged("Sales_Man_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Sales_Man_Name_E {
            get {
                return this.Sales_Man_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Sales_Man_Name_EField, value) != true)) {
                    this.Sales_Man_Name_EField = value;
                    this.RaisePropertyChanged("Sales_Man_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Sales_Man_Note {
            get {
                return this.Sales_Man_NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.Sales_Man_NoteField, value) != true)) {
                    this.Sales_Man_NoteField = value;
                    this.RaisePropertyChanged("Sales_Man_Note");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Sales_Man_Num {
            get {
                return this.Sales_Man_NumField;
            }
            set {
                if ((this.Sales_Man_NumField.Equals(value) != true)) {
                    this.Sales_Man_NumField = value;
                    this.RaisePropertyChanged("Sales_Man_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Sales_Man_Symb {
            get {
                return this.Sales_Man_SymbField;
            }
            set {
                if ((object.ReferenceEquals(this.Sales_Man_SymbField, value) != true)) {
                    this.Sales_Man_SymbField = value;
                    this.RaisePropertyChanged("Sales_Man_Symb");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Sales_Man_Target {
            get {
                return this.Sales_Man_TargetField;
            }
            set {
                if ((this.Sales_Man_TargetField.Equals(value) != true)) {
                    this.Sales_Man_TargetField = value;
                    this.RaisePropertyChanged("Sales_Man_Target");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="MntMaintenance", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.MNT")]
    public class MntMaintenance : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private System.Nullable<decimal> Com_Id_Visit_TypeField;
        
        private string Creation_DateField;
        
        private System.Nullable<decimal> Inv_IdField;
        
        private System.Nullable<double> Mnt_AmountField;
        
        private System.Nullable<int> Mnt_Cncl_FlagField;
        
        private string Mnt_DateField;
        
        private System.Nullable<decimal> Mnt_IdField;
        
        private string Mnt_Install_DateField;
        
        private string Mnt_NoteField;
        
        private System.Nullable<int> Mnt_NumField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_Visit_Type {
            get {
                return this.Com_Id_Visit_TypeField;
            }
            set {
                if ((this.Com_Id_Visit_TypeField.Equals(value) != true)) {
                    this.Com_Id_Visit_TypeField = value;
                    this.RaisePropertyChanged("Com_Id_Visit_Type");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Creation_Date {
            get {
                return this.Creation_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Creation_DateField, value) != true)) {
                    this.Creation_DateField = value;
                    this.RaisePropertyChanged("Creation_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Inv_Id {
            get {
                return this.Inv_IdField;
            }
            set {
                if ((this.Inv_IdField.Equals(value) != true)) {
                    this.Inv_IdField = value;
                    this.RaisePropertyChanged("Inv_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Mnt_Amount {
            get {
                return this.Mnt_AmountField;
            }
            set {
                if ((this.Mnt_AmountField.Equals(value) != true)) {
                    this.Mnt_AmountField = value;
                    this.RaisePropertyChanged("Mnt_Amount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Mnt_Cncl_Flag {
            get {
                return this.Mnt_Cncl_FlagField;
            }
            set {
                if ((this.Mnt_Cncl_FlagField.Equals(value) != true)) {
                    this.Mnt_Cncl_FlagField = value;
                    this.RaisePropertyChanged("Mnt_Cncl_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mnt_Date {
            get {
                return this.Mnt_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Mnt_DateField, value) != true)) {
                    this.Mnt_DateField = value;
                    this.RaisePropertyChanged("Mnt_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Mnt_Id {
            get {
                return this.Mnt_IdField;
            }
            set {
                if ((this.Mnt_IdField.Equals(value) != true)) {
                    this.Mnt_IdField = value;
                    this.RaisePropertyChanged("Mnt_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mnt_Install_Date {
            get {
                return this.Mnt_Install_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Mnt_Install_DateField, value) != true)) {
                    this.Mnt_Install_DateField = value;
                    this.RaisePropertyChanged("Mnt_Install_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mnt_Note {
            get {
                return this.Mnt_NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.Mnt_NoteField, value) != true)) {
                    this.Mnt_NoteField = value;
                    this.RaisePropertyChanged("Mnt_Note");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Mnt_Num {
            get {
                return this.Mnt_NumField;
            }
            set {
                if ((this.Mnt_NumField.Equals(value) != true)) {
                    this.Mnt_NumField = value;
                    this.RaisePropertyChanged("Mnt_Num");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="MntTypeReferenceD", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.MNT")]
    public class MntTypeReferenceD : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Creation_DaeField;
        
        private System.Nullable<decimal> Mnt_Type_Ref_D_IdField;
        
        private string Mnt_Type_Ref_D_Name_AField;
        
        private string Mnt_Type_Ref_D_Name_EField;
        
        private System.Nullable<int> Mnt_Type_Ref_D_NumField;
        
        private System.Nullable<decimal> Mnt_Type_Ref_IdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Creation_Dae {
            get {
                return this.Creation_DaeField;
            }
            set {
                if ((object.ReferenceEquals(this.Creation_DaeField, value) != true)) {
                    this.Creation_DaeField = value;
                    this.RaisePropertyChanged("Creation_Dae");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Mnt_Type_Ref_D_Id {
            get {
                return this.Mnt_Type_Ref_D_IdField;
            }
            set {
                if ((this.Mnt_Type_Ref_D_IdField.Equals(value) != true)) {
                    this.Mnt_Type_Ref_D_IdField = value;
                    this.RaisePropertyChanged("Mnt_Type_Ref_D_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mnt_Type_Ref_D_Name_A {
            get {
                return this.Mnt_Type_Ref_D_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Mnt_Type_Ref_D_Name_AField, value) != true)) {
                    this.Mnt_Type_Ref_D_Name_AField = value;
                    this.RaisePropertyChanged("Mnt_Type_Ref_D_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mnt_Type_Ref_D_Name_E {
            get {
                return this.Mnt_Type_Ref_D_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Mnt_Type_Ref_D_Name_EField, value) != true)) {
                    this.Mnt_Type_Ref_D_Name_EField = value;
                    this.RaisePropertyChanged("Mnt_Type_Ref_D_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Mnt_Type_Ref_D_Num {
            get {
                return this.Mnt_Type_Ref_D_NumField;
            }
            set {
                if ((this.Mnt_Type_Ref_D_NumField.Equals(value) != true)) {
                    this.Mnt_Type_Ref_D_NumField = value;
                    this.RaisePropertyChanged("Mnt_Type_Ref_D_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Mnt_Type_Ref_Id {
            get {
                return this.Mnt_Type_Ref_IdField;
            }
            set {
                if ((this.Mnt_Type_Ref_IdField.Equals(value) != true)) {
                    this.Mnt_Type_Ref_IdField = value;
                    this.RaisePropertyChanged("Mnt_Type_Ref_Id");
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

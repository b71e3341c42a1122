namespace RENVAREX.Silverlight.RefSalesManService {
    using System.Runtime.Serialization;
    using System;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InvSalesMan", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Reference")]
    public partial class InvSalesMan : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="InvSalesMan_InvSalesManSet", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
    public partial class InvSalesMan_InvSalesManSet : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private string Acc_Name_AField;
        
        private string Acc_Name_EField;
        
        private string Acc_NumField;
        
        private string Creation_DateField;
        
        private System.Nullable<int> Enabled_FlagField;
        
        private System.Nullable<int> Sales_Man_Dighit_LenField;
        
        private System.Nullable<decimal> Sales_Man_IdField;
        
        private string Sales_Man_Name_AField;
        
        private string Sales_Man_Name_EField;
        
        private string Sales_Man_NoteField;
        
        private System.Nullable<int> Sales_Man_NumField;
        
        private System.Nullable<decimal> Sales_Man_Set_IdField;
        
        private string Sales_Man_SymbField;
        
        private System.Nullable<double> Sales_Man_TargetField;
        
        private System.Nullable<decimal> Store_IdField;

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
        public string Acc_Name_A {
            get {
                return this.Acc_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_AField, value) != true)) {
                    this.Acc_Name_AField = value;
                    this.RaisePropertyChanged("Acc_Name_A");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_E {
            get {
                return this.Acc_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_EField, value) != true)) {
                    this.Acc_Name_EField = value;
                    this.RaisePropertyChanged("Acc_Name_E");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Num {
            get {
                return this.Acc_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_NumField, value) != true)) {
                    this.Acc_NumField = value;
                    this.RaisePropertyChanged("Acc_Num");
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
        public System.Nullable<decimal> Sales_Man_Set_Id {
            get {
                return this.Sales_Man_Set_IdField;
            }
            set {
                if ((this.Sales_Man_Set_IdField.Equals(value) != true)) {
                    this.Sales_Man_Set_IdField = value;
                    this.RaisePropertyChanged("Sales_Man_Set_Id");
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

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Store_Id {
            get {
                return this.Store_IdField;
            }
            set {
                if ((this.Store_IdField.Equals(value) != true)) {
                    this.Store_IdField = value;
                    this.RaisePropertyChanged("Store_Id");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="InvSalesManSet", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Reference")]
    public partial class InvSalesManSet : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private System.Nullable<decimal> Sales_Man_IdField;
        
        private System.Nullable<decimal> Sales_Man_Set_IdField;
        
        private System.Nullable<decimal> Store_IdField;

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
        public System.Nullable<decimal> Sales_Man_Set_Id {
            get {
                return this.Sales_Man_Set_IdField;
            }
            set {
                if ((this.Sales_Man_Set_IdField.Equals(value) != true)) {
                    this.Sales_Man_Set_IdField = value;
                    this.RaisePropertyChanged("Sales_Man_Set_Id");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Store_Id {
            get {
                return this.Store_IdField;
            }
            set {
                if ((this.Store_IdField.Equals(value) != true)) {
                    this.Store_IdField = value;
                    this.RaisePropertyChanged("Store_Id");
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
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RENVAREX.Silverlight.RefSalesManService.OperationReValOfNullableOfdecimal5F2dSckg))]
    public partial class OperationReVal : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool IsSuccessField;
        
        private System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.RefSalesManService.ErrorItem> LstErrorItemField;
        
        private System.Collections.Generic.Dictionary<string, string> OtherField;

        [System.Runtime.Serialization.DataMemberAttribute()]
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

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.RefSalesManService.ErrorItem> LstErrorItem {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="OperationReValOfNullableOfdecimal5F2dSckg", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database.OtherEntities")]
    public partial class OperationReValOfNullableOfdecimal5F2dSckg : RENVAREX.Silverlight.RefSalesManService.OperationReVal {
        
        private System.Nullable<decimal> ValField;

        [System.Runtime.Serialization.DataMemberAttribute()]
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

        [System.Runtime.Serialization.DataMemberAttribute()]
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

        [System.Runtime.Serialization.DataMemberAttribute()]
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

        [System.Runtime.Serialization.DataMemberAttribute()]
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
    [System.Runtime.Serialization.DataContractAttribute(Name="GenMyArea", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Reference")]
    public partial class GenMyArea : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Creation_DateField;
        
        private System.Nullable<int> Enabled_FlagField;
        
        private string Last_Modified_DateField;
        
        private System.Nullable<decimal> My_Area_IdField;
        
        private System.Nullable<int> My_Area_LevelField;
        
        private System.Nullable<int> My_Area_Main_FlagField;
        
        private System.Nullable<decimal> My_Area_Main_IdField;
        
        private string My_Area_Name_AField;
        
        private string My_Area_Name_EField;
        
        private string My_Area_NumField;
        
        private string My_Area_OrderkeyField;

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
        public System.Nullable<decimal> My_Area_Id {
            get {
                return this.My_Area_IdField;
            }
            set {
                if ((this.My_Area_IdField.Equals(value) != true)) {
                    this.My_Area_IdField = value;
                    this.RaisePropertyChanged("My_Area_Id");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> My_Area_Level {
            get {
                return this.My_Area_LevelField;
            }
            set {
                if ((this.My_Area_LevelField.Equals(value) != true)) {
                    this.My_Area_LevelField = value;
                    this.RaisePropertyChanged("My_Area_Level");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> My_Area_Main_Flag {
            get {
                return this.My_Area_Main_FlagField;
            }
            set {
                if ((this.My_Area_Main_FlagField.Equals(value) != true)) {
                    this.My_Area_Main_FlagField = value;
                    this.RaisePropertyChanged("My_Area_Main_Flag");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> My_Area_Main_Id {
            get {
                return this.My_Area_Main_IdField;
            }
            set {
                if ((this.My_Area_Main_IdField.Equals(value) != true)) {
                    this.My_Area_Main_IdField = value;
                    this.RaisePropertyChanged("My_Area_Main_Id");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string My_Area_Name_A {
            get {
                return this.My_Area_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.My_Area_Name_AField, value) != true)) {
                    this.My_Area_Name_AField = value;
                    this.RaisePropertyChanged("My_Area_Name_A");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string My_Area_Name_E {
            get {
                return this.My_Area_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.My_Area_Name_EField, value) != true)) {
                    this.My_Area_Name_EField = value;
                    this.RaisePropertyChanged("My_Area_Name_E");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string My_Area_Num {
            get {
                return this.My_Area_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.My_Area_NumField, value) != true)) {
                    this.My_Area_NumField = value;
                    this.RaisePropertyChanged("My_Area_Num");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string My_Area_Orderkey {
            get {
                return this.My_Area_OrderkeyField;
            }
            set {
                if ((object.ReferenceEquals(this.My_Area_OrderkeyField, value) != true)) {
                    this.My_Area_OrderkeyField = value;
                    this.RaisePropertyChanged("My_Area_Orderkey");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="InvSalesManVisits", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.INV")]
    public partial class InvSalesManVisits : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> My_Area_IdField;
        
        private System.Nullable<decimal> Sales_Man_IdField;
        
        private string Visit_DateField;
        
        private System.Nullable<decimal> Visit_IdField;
        
        private string Visit_NoteField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> My_Area_Id {
            get {
                return this.My_Area_IdField;
            }
            set {
                if ((this.My_Area_IdField.Equals(value) != true)) {
                    this.My_Area_IdField = value;
                    this.RaisePropertyChanged("My_Area_Id");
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
        public string Visit_Date {
            get {
                return this.Visit_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Visit_DateField, value) != true)) {
                    this.Visit_DateField = value;
                    this.RaisePropertyChanged("Visit_Date");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Visit_Id {
            get {
                return this.Visit_IdField;
            }
            set {
                if ((this.Visit_IdField.Equals(value) != true)) {
                    this.Visit_IdField = value;
                    this.RaisePropertyChanged("Visit_Id");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Visit_Note {
            get {
                return this.Visit_NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.Visit_NoteField, value) != true)) {
                    this.Visit_NoteField = value;
                    this.RaisePropertyChanged("Visit_Note");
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

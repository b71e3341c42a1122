namespace RENVAREX.Silverlight.MntMaintenanceService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InstInstalment_Custom", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
    public class InstInstalment_Custom : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Creation_DateField;
        
        private RENVAREX.Silverlight.MntMaintenanceService.Inst_Cont Inst_ContField;
        
        private System.Nullable<int> Inst_CountField;
        
        private string Inst_DateField;
        
        private System.Nullable<double> Inst_First_Pay_RemField;
        
        private System.Nullable<int> Inst_First_Pay_Rem_CountField;
        
        private string Inst_First_Pay_Rem_DateField;
        
        private System.Nullable<double> Inst_First_PaymentField;
        
        private string Inst_First_Payment_DateField;
        
        private System.Nullable<decimal> Inst_IdField;
        
        private System.Nullable<int> Inst_NumField;
        
        private System.Nullable<decimal> Inst_Sales_Cont_IdField;
        
        private System.Nullable<double> Inst_TotalField;
        
        private System.Nullable<double> Inst_ValueField;
        
        private RENVAREX.Silverlight.MntMaintenanceService.Invoice_Mnt Invoice_MntField;
        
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
        public RENVAREX.Silverlight.MntMaintenanceService.Inst_Cont Inst_Cont {
            get {
                return this.Inst_ContField;
            }
            set {
                if ((object.ReferenceEquals(this.Inst_ContField, value) != true)) {
                    this.Inst_ContField = value;
                    this.RaisePropertyChanged("Inst_Cont");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Inst_Count {
            get {
                return this.Inst_CountField;
            }
            set {
                if ((this.Inst_CountField.Equals(value) != true)) {
                    this.Inst_CountField = value;
                    this.RaisePropertyChanged("Inst_Count");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Inst_Date {
            get {
                return this.Inst_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Inst_DateField, value) != true)) {
                    this.Inst_DateField = value;
                    this.RaisePropertyChanged("Inst_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inst_First_Pay_Rem {
            get {
                return this.Inst_First_Pay_RemField;
            }
            set {
                if ((this.Inst_First_Pay_RemField.Equals(value) != true)) {
                    this.Inst_First_Pay_RemField = value;
                    this.RaisePropertyChanged("Inst_First_Pay_Rem");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Inst_First_Pay_Rem_Count {
            get {
                return this.Inst_First_Pay_Rem_CountField;
            }
            set {
                if ((this.Inst_First_Pay_Rem_CountField.Equals(value) != true)) {
                    this.Inst_First_Pay_Rem_CountField = value;
                    this.RaisePropertyChanged("Inst_First_Pay_Rem_Count");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Inst_First_Pay_Rem_Date {
            get {
                return this.Inst_First_Pay_Rem_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Inst_First_Pay_Rem_DateField, value) != true)) {
                    this.Inst_First_Pay_Rem_DateField = value;
                    this.RaisePropertyChanged("Inst_First_Pay_Rem_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inst_First_Payment {
            get {
                return this.Inst_First_PaymentField;
            }
            set {
                if ((this.Inst_First_PaymentField.Equals(value) != true)) {
                    this.Inst_First_PaymentField = value;
                    this.RaisePropertyChanged("Inst_First_Payment");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Inst_First_Payment_Date {
            get {
                return this.Inst_First_Payment_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Inst_First_Payment_DateField, value) != true)) {
                    this.Inst_First_Payment_DateField = value;
                    this.RaisePropertyChanged("Inst_First_Payment_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Inst_Id {
            get {
                return this.Inst_IdField;
            }
            set {
                if ((this.Inst_IdField.Equals(value) != true)) {
                    this.Inst_IdField = value;
                    this.RaisePropertyChanged("Inst_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Inst_Num {
            get {
                return this.Inst_NumField;
            }
            set {
                if ((this.Inst_NumField.Equals(value) != true)) {
                    this.Inst_NumField = value;
                    this.RaisePropertyChanged("Inst_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Inst_Sales_Cont_Id {
            get {
                return this.Inst_Sales_Cont_IdField;
            }
            set {
                if ((this.Inst_Sales_Cont_IdField.Equals(value) != true)) {
                    this.Inst_Sales_Cont_IdField = value;
                    this.RaisePropertyChanged("Inst_Sales_Cont_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inst_Total {
            get {
                return this.Inst_TotalField;
            }
            set {
                if ((this.Inst_TotalField.Equals(value) != true)) {
                    this.Inst_TotalField = value;
                    this.RaisePropertyChanged("Inst_Total");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inst_Value {
            get {
                return this.Inst_ValueField;
            }
            set {
                if ((this.Inst_ValueField.Equals(value) != true)) {
                    this.Inst_ValueField = value;
                    this.RaisePropertyChanged("Inst_Value");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Silverlight.MntMaintenanceService.Invoice_Mnt Invoice_Mnt {
            get {
                return this.Invoice_MntField;
            }
            set {
                if ((object.ReferenceEquals(this.Invoice_MntField, value) != true)) {
                    this.Invoice_MntField = value;
                    this.RaisePropertyChanged("Invoice_Mnt");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="Inst_Cont", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
    public class Inst_Cont : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Acc_AddressField;
        
        private System.Nullable<decimal> Acc_IdField;
        
        private string Acc_Name_AField;
        
        private string Acc_Name_EField;
        
        private string Acc_NumField;
        
        private string Acc_Phone1Field;
        
        private string Acc_Phone2Field;
        
        private string Acc_Phone3Field;
        
        private string Inst_Sales_Cont_DateField;
        
        private System.Nullable<decimal> Inst_Sales_Cont_IdField;
        
        private System.Nullable<int> Inst_Sales_Cont_NumField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Address {
            get {
                return this.Acc_AddressField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_AddressField, value) != true)) {
                    this.Acc_AddressField = value;
                    this.RaisePropertyChanged("Acc_Address");
                }
            }
        }
        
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
        public string Acc_Phone1 {
            get {
                return this.Acc_Phone1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Phone1Field, value) != true)) {
                    this.Acc_Phone1Field = value;
                    this.RaisePropertyChanged("Acc_Phone1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Phone2 {
            get {
                return this.Acc_Phone2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Phone2Field, value) != true)) {
                    this.Acc_Phone2Field = value;
                    this.RaisePropertyChanged("Acc_Phone2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Phone3 {
            get {
                return this.Acc_Phone3Field;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Phone3Field, value) != true)) {
                    this.Acc_Phone3Field = value;
                    this.RaisePropertyChanged("Acc_Phone3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Inst_Sales_Cont_Date {
            get {
                return this.Inst_Sales_Cont_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Inst_Sales_Cont_DateField, value) != true)) {
                    this.Inst_Sales_Cont_DateField = value;
                    this.RaisePropertyChanged("Inst_Sales_Cont_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Inst_Sales_Cont_Id {
            get {
                return this.Inst_Sales_Cont_IdField;
            }
            set {
                if ((this.Inst_Sales_Cont_IdField.Equals(value) != true)) {
                    this.Inst_Sales_Cont_IdField = value;
                    this.RaisePropertyChanged("Inst_Sales_Cont_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Inst_Sales_Cont_Num {
            get {
                return this.Inst_Sales_Cont_NumField;
            }
            set {
                if ((this.Inst_Sales_Cont_NumField.Equals(value) != true)) {
                    this.Inst_Sales_Cont_NumField = value;
                    this.RaisePropertyChanged("Inst_Sales_Cont_Num");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="InstSalesCont_Acc", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
    public class InstSalesCont_Acc : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Acc_Name_AField;
        
        private string Acc_Name_EField;
        
        private string Acc_NumField;
        
        private RENVAREX.Silverlight.MntMaintenanceService.InstSalesContract InstSalesContractField;
        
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
        public RENVAREX.Silverlight.MntMaintenanceService.InstSalesContract InstSalesContract {
            get {
                return this.InstSalesContractField;
            }
            set {
                if ((object.ReferenceEquals(this.InstSalesContractField, value) != true)) {
                    this.InstSalesContractField = value;
                    this.RaisePropertyChanged("InstSalesContract");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="MntPayment_AccVoucher", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
    public class MntPayment_AccVoucher : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Inst_Pay_IdField;
        
        private string Mnt_Pay_DateField;
        
        private System.Nullable<int> Mnt_Pay_NumField;
        
        private System.Nullable<double> Mnt_Pay_PaymentField;
        
        private System.Nullable<decimal> Vchr_IdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Inst_Pay_Id {
            get {
                return this.Inst_Pay_IdField;
            }
            set {
                if ((this.Inst_Pay_IdField.Equals(value) != true)) {
                    this.Inst_Pay_IdField = value;
                    this.RaisePropertyChanged("Inst_Pay_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mnt_Pay_Date {
            get {
                return this.Mnt_Pay_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Mnt_Pay_DateField, value) != true)) {
                    this.Mnt_Pay_DateField = value;
                    this.RaisePropertyChanged("Mnt_Pay_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Mnt_Pay_Num {
            get {
                return this.Mnt_Pay_NumField;
            }
            set {
                if ((this.Mnt_Pay_NumField.Equals(value) != true)) {
                    this.Mnt_Pay_NumField = value;
                    this.RaisePropertyChanged("Mnt_Pay_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Mnt_Pay_Payment {
            get {
                return this.Mnt_Pay_PaymentField;
            }
            set {
                if ((this.Mnt_Pay_PaymentField.Equals(value) != true)) {
                    this.Mnt_Pay_PaymentField = value;
                    this.RaisePropertyChanged("Mnt_Pay_Payment");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Vchr_Id {
            get {
                return this.Vchr_IdField;
            }
            set {
                if ((this.Vchr_IdField.Equals(value) != true)) {
                    this.Vchr_IdField = value;
                    this.RaisePropertyChanged("Vchr_Id");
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
    public class DeletedEntityInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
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

namespace RENVAREX.Silverlight.LgsLgsService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LgsContainerSpecs", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.LGS")]
    public class LgsContainerSpecs : object, System.ComponentModel.INotifyPropertyChanged {
        
        private decimal Lgs_Cnt_Sps_IdField;
        
        private string Lgs_Cnt_Sps_Name_AField;
        
        private string Lgs_Cnt_Sps_Name_EField;
        
        private System.Nullable<int> Lgs_Cnt_Sps_NumField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Lgs_Cnt_Sps_Id {
            get {
                return this.Lgs_Cnt_Sps_IdField;
            }
            set {
                if ((this.Lgs_Cnt_Sps_IdField.Equals(value) != true)) {
                    this.Lgs_Cnt_Sps_IdField = value;
                    this.RaisePropertyChanged("Lgs_Cnt_Sps_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Cnt_Sps_Name_A {
            get {
                return this.Lgs_Cnt_Sps_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Cnt_Sps_Name_AField, value) != true)) {
                    this.Lgs_Cnt_Sps_Name_AField = value;
                    this.RaisePropertyChanged("Lgs_Cnt_Sps_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Cnt_Sps_Name_E {
            get {
                return this.Lgs_Cnt_Sps_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Cnt_Sps_Name_EField, value) != true)) {
                    this.Lgs_Cnt_Sps_Name_EField = value;
                    this.RaisePropertyChanged("Lgs_Cnt_Sps_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Lgs_Cnt_Sps_Num {
            get {
                return this.Lgs_Cnt_Sps_NumField;
            }
            set {
                if ((this.Lgs_Cnt_Sps_NumField.Equals(value) != true)) {
                    this.Lgs_Cnt_Sps_NumField = value;
                    this.RaisePropertyChanged("Lgs_Cnt_Sps_Num");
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
    public class DeletedEntityInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="LgsTruckSpecs", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.LGS")]
    public class LgsTruckSpecs : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Com_Id_WarmthField;
        
        private System.Nullable<double> Lgs_Trck_Sps_HeightField;
        
        private decimal Lgs_Trck_Sps_IdField;
        
        private System.Nullable<double> Lgs_Trck_Sps_LengthField;
        
        private System.Nullable<double> Lgs_Trck_Sps_Loading_WeightField;
        
        private string Lgs_Trck_Sps_Name_AField;
        
        private string Lgs_Trck_Sps_Name_EField;
        
        private System.Nullable<int> Lgs_Trck_Sps_NumField;
        
        private System.Nullable<double> Lgs_Trck_Sps_WidthField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_Warmth {
            get {
                return this.Com_Id_WarmthField;
            }
            set {
                if ((this.Com_Id_WarmthField.Equals(value) != true)) {
                    this.Com_Id_WarmthField = value;
                    this.RaisePropertyChanged("Com_Id_Warmth");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Lgs_Trck_Sps_Height {
            get {
                return this.Lgs_Trck_Sps_HeightField;
            }
            set {
                if ((this.Lgs_Trck_Sps_HeightField.Equals(value) != true)) {
                    this.Lgs_Trck_Sps_HeightField = value;
                    this.RaisePropertyChanged("Lgs_Trck_Sps_Height");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Lgs_Trck_Sps_Id {
            get {
                return this.Lgs_Trck_Sps_IdField;
            }
            set {
                if ((this.Lgs_Trck_Sps_IdField.Equals(value) != true)) {
                    this.Lgs_Trck_Sps_IdField = value;
                    this.RaisePropertyChanged("Lgs_Trck_Sps_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Lgs_Trck_Sps_Length {
            get {
                return this.Lgs_Trck_Sps_LengthField;
            }
            set {
                if ((this.Lgs_Trck_Sps_LengthField.Equals(value) != true)) {
                    this.Lgs_Trck_Sps_LengthField = value;
                    this.RaisePropertyChanged("Lgs_Trck_Sps_Length");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Lgs_Trck_Sps_Loading_Weight {
            get {
                return this.Lgs_Trck_Sps_Loading_WeightField;
            }
            set {
                if ((this.Lgs_Trck_Sps_Loading_WeightField.Equals(value) != true)) {
                    this.Lgs_Trck_Sps_Loading_WeightField = value;
                    this.RaisePropertyChanged("Lgs_Trck_Sps_Loading_Weight");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Trck_Sps_Name_A {
            get {
                return this.Lgs_Trck_Sps_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Trck_Sps_Name_AField, value) != true)) {
                    this.Lgs_Trck_Sps_Name_AField = value;
                    this.RaisePropertyChanged("Lgs_Trck_Sps_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Trck_Sps_Name_E {
            get {
                return this.Lgs_Trck_Sps_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Trck_Sps_Name_EField, value) != true)) {
                    this.Lgs_Trck_Sps_Name_EField = value;
                    this.RaisePropertyChanged("Lgs_Trck_Sps_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Lgs_Trck_Sps_Num {
            get {
                return this.Lgs_Trck_Sps_NumField;
            }
            set {
                if ((this.Lgs_Trck_Sps_NumField.Equals(value) != true)) {
                    this.Lgs_Trck_Sps_NumField = value;
                    this.RaisePropertyChanged("Lgs_Trck_Sps_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Lgs_Trck_Sps_Width {
            get {
                return this.Lgs_Trck_Sps_WidthField;
            }
            set {
                if ((this.Lgs_Trck_Sps_WidthField.Equals(value) != true)) {
                    this.Lgs_Trck_Sps_WidthField = value;
                    this.RaisePropertyChanged("Lgs_Trck_Sps_Width");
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

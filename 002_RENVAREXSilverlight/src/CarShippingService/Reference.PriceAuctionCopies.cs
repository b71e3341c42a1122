namespace RENVAREX.Silverlight.CarShippingService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CarShipContainerExpStng", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.CarShipping")]
    public partial class CarShipContainerExpStng : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private System.Nullable<decimal> Acc_Id_ExField;
        
        private decimal Car_Ship_Cont_Exp_Stng_IdField;
        
        private string Car_Ship_Cont_Exp_Stng_SpecsField;
        
        private System.Nullable<decimal> Country_IdField;
        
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
        public System.Nullable<decimal> Acc_Id_Ex {
            get {
                return this.Acc_Id_ExField;
            }
            set {
                if ((this.Acc_Id_ExField.Equals(value) != true)) {
                    this.Acc_Id_ExField = value;
                    this.RaisePropertyChanged("Acc_Id_Ex");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Car_Ship_Cont_Exp_Stng_Id {
            get {
                return this.Car_Ship_Cont_Exp_Stng_IdField;
            }
            set {
                if ((this.Car_Ship_Cont_Exp_Stng_IdField.Equals(value) != true)) {
                    this.Car_Ship_Cont_Exp_Stng_IdField = value;
                    this.RaisePropertyChanged("Car_Ship_Cont_Exp_Stng_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Car_Ship_Cont_Exp_Stng_Specs {
            get {
                return this.Car_Ship_Cont_Exp_Stng_SpecsField;
            }
            set {
                if ((object.ReferenceEquals(this.Car_Ship_Cont_Exp_Stng_SpecsField, value) != true)) {
                    this.Car_Ship_Cont_Exp_Stng_SpecsField = value;
                    this.RaisePropertyChanged("Car_Ship_Cont_Exp_Stng_Specs");
                }
            }
        }
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="CShPriceList", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Database.OtherEntities")]
    public partial class CShPriceList : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private string Acc_Name_AField;
        
        private string Acc_Name_EField;
        
        private string Acc_NumField;
        
        private string Car_Ship_Prc_CityField;
        
        private System.Nullable<decimal> Car_Ship_Prc_IdField;
        
        private string Car_Ship_Prc_PortField;
        
        private string Car_Ship_Prc_ProvinceField;
        
        private System.Nullable<double> Car_Ship_Prc_Transfer_PriceField;
        
        private System.Nullable<decimal> Car_Ship_Prc_TypeField;
        
        private System.Nullable<decimal> Country_IdField;
        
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Car_Ship_Prc_City {
            get {
                return this.Car_Ship_Prc_CityField;
            }
            set {
                if ((object.ReferenceEquals(this.Car_Ship_Prc_CityField, value) != true)) {
                    this.Car_Ship_Prc_CityField = value;
                    this.RaisePropertyChanged("Car_Ship_Prc_City");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Car_Ship_Prc_Id {
            get {
                return this.Car_Ship_Prc_IdField;
            }
            set {
                if ((this.Car_Ship_Prc_IdField.Equals(value) != true)) {
                    this.Car_Ship_Prc_IdField = value;
                    this.RaisePropertyChanged("Car_Ship_Prc_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Car_Ship_Prc_Port {
            get {
                return this.Car_Ship_Prc_PortField;
            }
            set {
                if ((object.ReferenceEquals(this.Car_Ship_Prc_PortField, value) != true)) {
                    this.Car_Ship_Prc_PortField = value;
                    this.RaisePropertyChanged("Car_Ship_Prc_Port");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Car_Ship_Prc_Province {
            get {
                return this.Car_Ship_Prc_ProvinceField;
            }
            set {
                if ((object.ReferenceEquals(this.Car_Ship_Prc_ProvinceField, value) != true)) {
                    this.Car_Ship_Prc_ProvinceField = value;
                    this.RaisePropertyChanged("Car_Ship_Prc_Province");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Car_Ship_Prc_Transfer_Price {
            get {
                return this.Car_Ship_Prc_Transfer_PriceField;
            }
            set {
                if ((this.Car_Ship_Prc_Transfer_PriceField.Equals(value) != true)) {
                    this.Car_Ship_Prc_Transfer_PriceField = value;
                    this.RaisePropertyChanged("Car_Ship_Prc_Transfer_Price");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Car_Ship_Prc_Type {
            get {
                return this.Car_Ship_Prc_TypeField;
            }
            set {
                if ((this.Car_Ship_Prc_TypeField.Equals(value) != true)) {
                    this.Car_Ship_Prc_TypeField = value;
                    this.RaisePropertyChanged("Car_Ship_Prc_Type");
                }
            }
        }
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="CarShipPriceList", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.CarShipping")]
    public partial class CarShipPriceList : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private string Car_Ship_Prc_CityField;
        
        private decimal Car_Ship_Prc_IdField;
        
        private string Car_Ship_Prc_PortField;
        
        private string Car_Ship_Prc_ProvinceField;
        
        private System.Nullable<double> Car_Ship_Prc_Transfer_PriceField;
        
        private System.Nullable<decimal> Car_Ship_Prc_TypeField;
        
        private System.Nullable<decimal> Country_IdField;
        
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
        public string Car_Ship_Prc_City {
            get {
                return this.Car_Ship_Prc_CityField;
            }
            set {
                if ((object.ReferenceEquals(this.Car_Ship_Prc_CityField, value) != true)) {
                    this.Car_Ship_Prc_CityField = value;
                    this.RaisePropertyChanged("Car_Ship_Prc_City");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Car_Ship_Prc_Id {
            get {
                return this.Car_Ship_Prc_IdField;
            }
            set {
                if ((this.Car_Ship_Prc_IdField.Equals(value) != true)) {
                    this.Car_Ship_Prc_IdField = value;
                    this.RaisePropertyChanged("Car_Ship_Prc_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Car_Ship_Prc_Port {
            get {
                return this.Car_Ship_Prc_PortField;
            }
            set {
                if ((object.ReferenceEquals(this.Car_Ship_Prc_PortField, value) != true)) {
                    this.Car_Ship_Prc_PortField = value;
                    this.RaisePropertyChanged("Car_Ship_Prc_Port");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Car_Ship_Prc_Province {
            get {
                return this.Car_Ship_Prc_ProvinceField;
            }
            set {
                if ((object.ReferenceEquals(this.Car_Ship_Prc_ProvinceField, value) != true)) {
                    this.Car_Ship_Prc_ProvinceField = value;
                    this.RaisePropertyChanged("Car_Ship_Prc_Province");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Car_Ship_Prc_Transfer_Price {
            get {
                return this.Car_Ship_Prc_Transfer_PriceField;
            }
            set {
                if ((this.Car_Ship_Prc_Transfer_PriceField.Equals(value) != true)) {
                    this.Car_Ship_Prc_Transfer_PriceField = value;
                    this.RaisePropertyChanged("Car_Ship_Prc_Transfer_Price");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Car_Ship_Prc_Type {
            get {
                return this.Car_Ship_Prc_TypeField;
            }
            set {
                if ((this.Car_Ship_Prc_TypeField.Equals(value) != true)) {
                    this.Car_Ship_Prc_TypeField = value;
                    this.RaisePropertyChanged("Car_Ship_Prc_Type");
                }
            }
        }
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="CShAuction", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Database.OtherEntities")]
    public partial class CShAuction : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private string Acc_Name_AField;
        
        private string Acc_Name_EField;
        
        private string Acc_NumField;
        
        private System.Nullable<decimal> Car_Ship_Actn_IdField;
        
        private string Car_Ship_Actn_Name_AField;
        
        private string Car_Ship_Actn_Name_EField;
        
        private string Car_Ship_Actn_NumField;
        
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Car_Ship_Actn_Id {
            get {
                return this.Car_Ship_Actn_IdField;
            }
            set {
                if ((this.Car_Ship_Actn_IdField.Equals(value) != true)) {
                    this.Car_Ship_Actn_IdField = value;
                    this.RaisePropertyChanged("Car_Ship_Actn_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Car_Ship_Actn_Name_A {
            get {
                return this.Car_Ship_Actn_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Car_Ship_Actn_Name_AField, value) != true)) {
                    this.Car_Ship_Actn_Name_AField = value;
                    this.RaisePropertyChanged("Car_Ship_Actn_Name_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Car_Ship_Actn_Name_E {
            get {
                return this.Car_Ship_Actn_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Car_Ship_Actn_Name_EField, value) != true)) {
                    this.Car_Ship_Actn_Name_EField = value;
                    this.RaisePropertyChanged("Car_Ship_Actn_Name_E");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Car_Ship_Actn_Num {
            get {
                return this.Car_Ship_Actn_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Car_Ship_Actn_NumField, value) != true)) {
                    this.Car_Ship_Actn_NumField = value;
                    this.RaisePropertyChanged("Car_Ship_Actn_Num");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="CarShipAuction", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.CarShipping")]
    public partial class CarShipAuction : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private decimal Car_Ship_Actn_IdField;
        
        private string Car_Ship_Actn_Name_AField;
        
        private string Car_Ship_Actn_Name_EField;
        
        private string Car_Ship_Actn_NumField;
        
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
        public decimal Car_Ship_Actn_Id {
            get {
                return this.Car_Ship_Actn_IdField;
            }
            set {
                if ((this.Car_Ship_Actn_IdField.Equals(value) != true)) {
                    this.Car_Ship_Actn_IdField = value;
                    this.RaisePropertyChanged("Car_Ship_Actn_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Car_Ship_Actn_Name_A {
            get {
                return this.Car_Ship_Actn_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Car_Ship_Actn_Name_AField, value) != true)) {
                    this.Car_Ship_Actn_Name_AField = value;
                    this.RaisePropertyChanged("Car_Ship_Actn_Name_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Car_Ship_Actn_Name_E {
            get {
                return this.Car_Ship_Actn_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Car_Ship_Actn_Name_EField, value) != true)) {
                    this.Car_Ship_Actn_Name_EField = value;
                    this.RaisePropertyChanged("Car_Ship_Actn_Name_E");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Car_Ship_Actn_Num {
            get {
                return this.Car_Ship_Actn_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Car_Ship_Actn_NumField, value) != true)) {
                    this.Car_Ship_Actn_NumField = value;
                    this.RaisePropertyChanged("Car_Ship_Actn_Num");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="CarShipCarsType", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.CarShipping")]
    public partial class CarShipCarsType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private decimal Car_Ship_Car_Type_IdField;
        
        private string Car_Ship_Car_Type_Name_AField;
        
        private string Car_Ship_Car_Type_Name_EField;
        
        private string Car_Ship_Car_Type_NumField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Car_Ship_Car_Type_Id {
            get {
                return this.Car_Ship_Car_Type_IdField;
            }
            set {
                if ((this.Car_Ship_Car_Type_IdField.Equals(value) != true)) {
                    this.Car_Ship_Car_Type_IdField = value;
                    this.RaisePropertyChanged("Car_Ship_Car_Type_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Car_Ship_Car_Type_Name_A {
            get {
                return this.Car_Ship_Car_Type_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Car_Ship_Car_Type_Name_AField, value) != true)) {
                    this.Car_Ship_Car_Type_Name_AField = value;
                    this.RaisePropertyChanged("Car_Ship_Car_Type_Name_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Car_Ship_Car_Type_Name_E {
            get {
                return this.Car_Ship_Car_Type_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Car_Ship_Car_Type_Name_EField, value) != true)) {
                    this.Car_Ship_Car_Type_Name_EField = value;
                    this.RaisePropertyChanged("Car_Ship_Car_Type_Name_E");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Car_Ship_Car_Type_Num {
            get {
                return this.Car_Ship_Car_Type_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Car_Ship_Car_Type_NumField, value) != true)) {
                    this.Car_Ship_Car_Type_NumField = value;
                    this.RaisePropertyChanged("Car_Ship_Car_Type_Num");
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
namespace RENVAREX.Silverlight.AstService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AstItems", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.AST")]
    public partial class AstItems : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_Id1Field;
        
        private System.Nullable<decimal> Acc_Id2Field;
        
        private string Acc_Name1Field;
        
        private string Acc_Name2Field;
        
        private string Acc_Num1Field;
        
        private string Acc_Num2Field;
        
        private string Ast_Itm_Bar_CodeField;
        
        private decimal Ast_Itm_IdField;
        
        private System.Nullable<int> Ast_Itm_LevelField;
        
        private System.Nullable<int> Ast_Itm_Main_FlagField;
        
        private System.Nullable<decimal> Ast_Itm_Main_IdField;
        
        private string Ast_Itm_Main_NameField;
        
        private string Ast_Itm_Main_NumField;
        
        private string Ast_Itm_Name_AField;
        
        private string Ast_Itm_Name_EField;
        
        private string Ast_Itm_NotesField;
        
        private string Ast_Itm_NumField;
        
        private string Ast_Itm_OrderkeyField;
        
        private System.Nullable<double> Consume_PercentField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Id1 {
            get {
                return this.Acc_Id1Field;
            }
            set {
                if ((this.Acc_Id1Field.Equals(value) != true)) {
                    this.Acc_Id1Field = value;
                    this.RaisePropertyChanged("Acc_Id1");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Id2 {
            get {
                return this.Acc_Id2Field;
            }
            set {
                if ((this.Acc_Id2Field.Equals(value) != true)) {
                    this.Acc_Id2Field = value;
                    this.RaisePropertyChanged("Acc_Id2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name1 {
            get {
                return this.Acc_Name1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name1Field, value) != true)) {
                    this.Acc_Name1Field = value;
                    this.RaisePropertyChanged("Acc_Name1");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name2 {
            get {
                return this.Acc_Name2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name2Field, value) != true)) {
                    this.Acc_Name2Field = value;
                    this.RaisePropertyChanged("Acc_Name2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Num1 {
            get {
                return this.Acc_Num1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Num1Field, value) != true)) {
                    this.Acc_Num1Field = value;
                    this.RaisePropertyChanged("Acc_Num1");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Num2 {
            get {
                return this.Acc_Num2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Num2Field, value) != true)) {
                    this.Acc_Num2Field = value;
                    this.RaisePropertyChanged("Acc_Num2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Ast_Itm_Bar_Code {
            get {
                return this.Ast_Itm_Bar_CodeField;
            }
            set {
                if ((object.ReferenceEquals(this.Ast_Itm_Bar_CodeField, value) != true)) {
                    this.Ast_Itm_Bar_CodeField = value;
                    this.RaisePropertyChanged("Ast_Itm_Bar_Code");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Ast_Itm_Id {
            get {
                return this.Ast_Itm_IdField;
            }
            set {
                if ((this.Ast_Itm_IdField.Equals(value) != true)) {
                    this.Ast_Itm_IdField = value;
                    this.RaisePropertyChanged("Ast_Itm_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Ast_Itm_Level {
            get {
                return this.Ast_Itm_LevelField;
            }
            set {
                if ((this.Ast_Itm_LevelField.Equals(value) != true)) {
                    this.Ast_Itm_LevelField = value;
                    this.RaisePropertyChanged("Ast_Itm_Level");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Ast_Itm_Main_Flag {
            get {
                return this.Ast_Itm_Main_FlagField;
            }
            set {
                if ((this.Ast_Itm_Main_FlagField.Equals(value) != true)) {
                    this.Ast_Itm_Main_FlagField = value;
                    this.RaisePropertyChanged("Ast_Itm_Main_Flag");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Ast_Itm_Main_Id {
            get {
                return this.Ast_Itm_Main_IdField;
            }
            set {
                if ((this.Ast_Itm_Main_IdField.Equals(value) != true)) {
                    this.Ast_Itm_Main_IdField = value;
                    this.RaisePropertyChanged("Ast_Itm_Main_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Ast_Itm_Main_Name {
            get {
                return this.Ast_Itm_Main_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Ast_Itm_Main_NameField, value) != true)) {
                    this.Ast_Itm_Main_NameField = value;
                    this.RaisePropertyChanged("Ast_Itm_Main_Name");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Ast_Itm_Main_Num {
            get {
                return this.Ast_Itm_Main_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Ast_Itm_Main_NumField, value) != true)) {
                    this.Ast_Itm_Main_NumField = value;
                    this.RaisePropertyChanged("Ast_Itm_Main_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Ast_Itm_Name_A {
            get {
                return this.Ast_Itm_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Ast_Itm_Name_AField, value) != true)) {
                    this.Ast_Itm_Name_AField = value;
                    this.RaisePropertyChanged("Ast_Itm_Name_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Ast_Itm_Name_E {
            get {
                return this.Ast_Itm_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Ast_Itm_Name_EField, value) != true)) {
                    this.Ast_Itm_Name_EField = value;
                    this.RaisePropertyChanged("Ast_Itm_Name_E");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Ast_Itm_Notes {
            get {
                return this.Ast_Itm_NotesField;
            }
            set {
                if ((object.ReferenceEquals(this.Ast_Itm_NotesField, value) != true)) {
                    this.Ast_Itm_NotesField = value;
                    this.RaisePropertyChanged("Ast_Itm_Notes");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Ast_Itm_Num {
            get {
                return this.Ast_Itm_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Ast_Itm_NumField, value) != true)) {
                    this.Ast_Itm_NumField = value;
                    this.RaisePropertyChanged("Ast_Itm_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Ast_Itm_Orderkey {
            get {
                return this.Ast_Itm_OrderkeyField;
            }
            set {
                if ((object.ReferenceEquals(this.Ast_Itm_OrderkeyField, value) != true)) {
                    this.Ast_Itm_OrderkeyField = value;
                    this.RaisePropertyChanged("Ast_Itm_Orderkey");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Consume_Percent {
            get {
                return this.Consume_PercentField;
            }
            set {
                if ((this.Consume_PercentField.Equals(value) != true)) {
                    this.Consume_PercentField = value;
                    this.RaisePropertyChanged("Consume_Percent");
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

namespace RENVAREX.Silverlight.HosHospitalService4 {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    using System;
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HosItemCollection", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.HOS")]
    public partial class HosItemCollection : object, System.ComponentModel.INotifyPropertyChanged {
        private System.Nullable<decimal> Clct_IdField;
        private RENVAREX.Entities.INV.InvItems ItemField;
        private System.Nullable<decimal> Itm_IdField;
        private System.Nullable<decimal> Itm_Main_IdField;
        private System.Nullable<double> QuantityField;
        private System.Nullable<decimal> Stor_IdField;
        private RENVAREX.Entities.Reference.InvStores StoreField;
        private RENVAREX.Entities.Reference.InvUnits UnitField;
        private System.Nullable<decimal> Unit_IdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Clct_Id {
            get {
                return this.Clct_IdField;
            }
            set {
                if ((this.Clct_IdField.Equals(value) != true)) {
                    this.Clct_IdField = value;
                    this.RaisePropertyChanged("Clct_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Entities.INV.InvItems Item {
            get {
                return this.ItemField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemField, value) != true)) {
                    this.ItemField = value;
                    this.RaisePropertyChanged("Item");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Itm_Id {
            get {
                return this.Itm_IdField;
            }
            set {
                if ((this.Itm_IdField.Equals(value) != true)) {
                    this.Itm_IdField = value;
                    this.RaisePropertyChanged("Itm_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Itm_Main_Id {
            get {
                return this.Itm_Main_IdField;
            }
            set {
                if ((this.Itm_Main_IdField.Equals(value) != true)) {
                    this.Itm_Main_IdField = value;
                    this.RaisePropertyChanged("Itm_Main_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Quantity {
            get {
                return this.QuantityField;
            }
            set {
                if ((this.QuantityField.Equals(value) != true)) {
                    this.QuantityField = value;
                    this.RaisePropertyChanged("Quantity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Stor_Id {
            get {
                return this.Stor_IdField;
            }
            set {
                if ((this.Stor_IdField.Equals(value) != true)) {
                    this.Stor_IdField = value;
                    this.RaisePropertyChanged("Stor_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Entities.Reference.InvStores Store {
            get {
                return this.StoreField;
            }
            set {
                if ((object.ReferenceEquals(this.StoreField, value) != true)) {
                    this.StoreField = value;
                    this.RaisePropertyChanged("Store");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RENVAREX.Entities.Reference.InvUnits Unit {
            get {
                return this.UnitField;
            }
            set {
                if ((object.ReferenceEquals(this.UnitField, value) != true)) {
                    this.UnitField = value;
                    this.RaisePropertyChanged("Unit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Unit_Id {
            get {
                return this.Unit_IdField;
            }
            set {
                if ((this.Unit_IdField.Equals(value) != true)) {
                    this.Unit_IdField = value;
                    this.RaisePropertyChanged("Unit_Id");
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

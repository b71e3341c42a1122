namespace RENVAREX.Silverlight.LgsLgsService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LgsRefdContainerSpecs", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.LGS")]
    public class LgsRefdContainerSpecs : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Lgs_Cnt_Sps_IdField;
        
        private System.Nullable<decimal> Lgs_Ref_IdField;
        
        private decimal Lgs_Refd_Cnt_Sps_IdField;
        
        private System.Nullable<double> Lgs_Refd_Cnt_Sps_QuantityField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lgs_Cnt_Sps_Id {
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
        public System.Nullable<decimal> Lgs_Ref_Id {
            get {
                return this.Lgs_Ref_IdField;
            }
            set {
                if ((this.Lgs_Ref_IdField.Equals(value) != true)) {
                    this.Lgs_Ref_IdField = value;
                    this.RaisePropertyChanged("Lgs_Ref_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Lgs_Refd_Cnt_Sps_Id {
            get {
                return this.Lgs_Refd_Cnt_Sps_IdField;
            }
            set {
                if ((this.Lgs_Refd_Cnt_Sps_IdField.Equals(value) != true)) {
                    this.Lgs_Refd_Cnt_Sps_IdField = value;
                    this.RaisePropertyChanged("Lgs_Refd_Cnt_Sps_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Lgs_Refd_Cnt_Sps_Quantity {
            get {
                return this.Lgs_Refd_Cnt_Sps_QuantityField;
            }
            set {
                if ((this.Lgs_Refd_Cnt_Sps_QuantityField.Equals(value) != true)) {
                    this.Lgs_Refd_Cnt_Sps_QuantityField = value;
                    this.RaisePropertyChanged("Lgs_Refd_Cnt_Sps_Quantity");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="LgsRefdPalletSpecs", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.LGS")]
    public class LgsRefdPalletSpecs : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Lgs_Plt_Sps_IdField;
        
        private System.Nullable<decimal> Lgs_Ref_IdField;
        
        private decimal Lgs_Refd_Plt_Sps_IdField;
        
        private System.Nullable<double> Lgs_Refd_Plt_Sps_QuantityField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lgs_Plt_Sps_Id {
            get {
                return this.Lgs_Plt_Sps_IdField;
            }
            set {
                if ((this.Lgs_Plt_Sps_IdField.Equals(value) != true)) {
                    this.Lgs_Plt_Sps_IdField = value;
                    this.RaisePropertyChanged("Lgs_Plt_Sps_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lgs_Ref_Id {
            get {
                return this.Lgs_Ref_IdField;
            }
            set {
                if ((this.Lgs_Ref_IdField.Equals(value) != true)) {
                    this.Lgs_Ref_IdField = value;
                    this.RaisePropertyChanged("Lgs_Ref_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Lgs_Refd_Plt_Sps_Id {
            get {
                return this.Lgs_Refd_Plt_Sps_IdField;
            }
            set {
                if ((this.Lgs_Refd_Plt_Sps_IdField.Equals(value) != true)) {
                    this.Lgs_Refd_Plt_Sps_IdField = value;
                    this.RaisePropertyChanged("Lgs_Refd_Plt_Sps_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Lgs_Refd_Plt_Sps_Quantity {
            get {
                return this.Lgs_Refd_Plt_Sps_QuantityField;
            }
            set {
                if ((this.Lgs_Refd_Plt_Sps_QuantityField.Equals(value) != true)) {
                    this.Lgs_Refd_Plt_Sps_QuantityField = value;
                    this.RaisePropertyChanged("Lgs_Refd_Plt_Sps_Quantity");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="LgsRefdItemsSpecs", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.LGS")]
    public class LgsRefdItemsSpecs : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Lgs_Itm_IdField;
        
        private System.Nullable<decimal> Lgs_Itm_Sub_IdField;
        
        private System.Nullable<decimal> Lgs_Ref_IdField;
        
        private System.Nullable<double> Lgs_Refd_Itm_Sps_Amount_TotalField;
        
        private string Lgs_Refd_Itm_Sps_Dimension1Field;
        
        private string Lgs_Refd_Itm_Sps_Dimension2Field;
        
        private string Lgs_Refd_Itm_Sps_Dimension3Field;
        
        private string Lgs_Refd_Itm_Sps_Dimension4Field;
        
        private decimal Lgs_Refd_Itm_Sps_IdField;
        
        private System.Nullable<double> Lgs_Refd_Itm_Sps_Net_WeightField;
        
        private System.Nullable<double> Lgs_Refd_Itm_Sps_PackingField;
        
        private System.Nullable<double> Lgs_Refd_Itm_Sps_Packing1Field;
        
        private System.Nullable<double> Lgs_Refd_Itm_Sps_Packing2Field;
        
        private System.Nullable<double> Lgs_Refd_Itm_Sps_Packing3Field;
        
        private System.Nullable<double> Lgs_Refd_Itm_Sps_Packing4Field;
        
        private System.Nullable<double> Lgs_Refd_Itm_Sps_QuantityField;
        
        private System.Nullable<double> Lgs_Refd_Itm_Sps_Quantity1Field;
        
        private System.Nullable<double> Lgs_Refd_Itm_Sps_Quantity2Field;
        
        private System.Nullable<double> Lgs_Refd_Itm_Sps_Quantity3Field;
        
        private System.Nullable<double> Lgs_Refd_Itm_Sps_Quantity4Field;
        
        private string Lgs_Refd_Itm_Sps_Unit_Num1Field;
        
        private string Lgs_Refd_Itm_Sps_Unit_Num2Field;
        
        private string Lgs_Refd_Itm_Sps_Unit_Num3Field;
        
        private string Lgs_Refd_Itm_Sps_Unit_Num4Field;
        
        private System.Nullable<double> Lgs_Refd_Itm_Sps_Upright_WeightField;
        
        private System.Nullable<decimal> Unit_IdField;
        
        private System.Nullable<decimal> Unit_Id1Field;
        
        private System.Nullable<decimal> Unit_Id2Field;
        
        private System.Nullable<decimal> Unit_Id3Field;
        
        private System.Nullable<decimal> Unit_Id4Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lgs_Itm_Id {
            get {
                return this.Lgs_Itm_IdField;
            }
            set {
                if ((this.Lgs_Itm_IdField.Equals(value) != true)) {
                    this.Lgs_Itm_IdField = value;
                    this.RaisePropertyChanged("Lgs_Itm_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lgs_Itm_Sub_Id {
            get {
                return this.Lgs_Itm_Sub_IdField;
            }
            set {
                if ((this.Lgs_Itm_Sub_IdField.Equals(value) != true)) {
                    this.Lgs_Itm_Sub_IdField = value;
                    this.RaisePropertyChanged("Lgs_Itm_Sub_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lgs_Ref_Id {
            get {
                return this.Lgs_Ref_IdField;
            }
            set {
                if ((this.Lgs_Ref_IdField.Equals(value) != true)) {
                    this.Lgs_Ref_IdField = value;
                    this.RaisePropertyChanged("Lgs_Ref_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Lgs_Refd_Itm_Sps_Amount_Total {
            get {
                return this.Lgs_Refd_Itm_Sps_Amount_TotalField;
            }
            set {
                if ((this.Lgs_Refd_Itm_Sps_Amount_TotalField.Equals(value) != true)) {
                    this.Lgs_Refd_Itm_Sps_Amount_TotalField = value;
                    this.RaisePropertyChanged("Lgs_Refd_Itm_Sps_Amount_Total");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Refd_Itm_Sps_Dimension1 {
            get {
                return this.Lgs_Refd_Itm_Sps_Dimension1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Refd_Itm_Sps_Dimension1Field, value) != true)) {
                    this.Lgs_Refd_Itm_Sps_Dimension1Field = value;
                    this.RaisePropertyChanged("Lgs_Refd_Itm_Sps_Dimension1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Refd_Itm_Sps_Dimension2 {
            get {
                return this.Lgs_Refd_Itm_Sps_Dimension2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Refd_Itm_Sps_Dimension2Field, value) != true)) {
                    this.Lgs_Refd_Itm_Sps_Dimension2Field = value;
                    this.RaisePropertyChanged("Lgs_Refd_Itm_Sps_Dimension2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Refd_Itm_Sps_Dimension3 {
            get {
                return this.Lgs_Refd_Itm_Sps_Dimension3Field;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Refd_Itm_Sps_Dimension3Field, value) != true)) {
                    this.Lgs_Refd_Itm_Sps_Dimension3Field = value;
                    this.RaisePropertyChanged("Lgs_Refd_Itm_Sps_Dimension3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Refd_Itm_Sps_Dimension4 {
            get {
                return this.Lgs_Refd_Itm_Sps_Dimension4Field;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Refd_Itm_Sps_Dimension4Field, value) != true)) {
                    this.Lgs_Refd_Itm_Sps_Dimension4Field = value;
                    this.RaisePropertyChanged("Lgs_Refd_Itm_Sps_Dimension4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Lgs_Refd_Itm_Sps_Id {
            get {
                return this.Lgs_Refd_Itm_Sps_IdField;
            }
            set {
                if ((this.Lgs_Refd_Itm_Sps_IdField.Equals(value) != true)) {
                    this.Lgs_Refd_Itm_Sps_IdField = value;
                    this.RaisePropertyChanged("Lgs_Refd_Itm_Sps_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Lgs_Refd_Itm_Sps_Net_Weight {
            get {
                return this.Lgs_Refd_Itm_Sps_Net_WeightField;
            }
            set {
                if ((this.Lgs_Refd_Itm_Sps_Net_WeightField.Equals(value) != true)) {
                    this.Lgs_Refd_Itm_Sps_Net_WeightField = value;
                    this.RaisePropertyChanged("Lgs_Refd_Itm_Sps_Net_Weight");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Lgs_Refd_Itm_Sps_Packing {
            get {
                return this.Lgs_Refd_Itm_Sps_PackingField;
            }
            set {
                if ((this.Lgs_Refd_Itm_Sps_PackingField.Equals(value) != true)) {
                    this.Lgs_Refd_Itm_Sps_PackingField = value;
                    this.RaisePropertyChanged("Lgs_Refd_Itm_Sps_Packing");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Lgs_Refd_Itm_Sps_Packing1 {
            get {
                return this.Lgs_Refd_Itm_Sps_Packing1Field;
            }
            set {
                if ((this.Lgs_Refd_Itm_Sps_Packing1Field.Equals(value) != true)) {
                    this.Lgs_Refd_Itm_Sps_Packing1Field = value;
                    this.RaisePropertyChanged("Lgs_Refd_Itm_Sps_Packing1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Lgs_Refd_Itm_Sps_Packing2 {
            get {
                return this.Lgs_Refd_Itm_Sps_Packing2Field;
            }
            set {
                if ((this.Lgs_Refd_Itm_Sps_Packing2Field.Equals(value) != true)) {
                    this.Lgs_Refd_Itm_Sps_Packing2Field = value;
                    this.RaisePropertyChanged("Lgs_Refd_Itm_Sps_Packing2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Lgs_Refd_Itm_Sps_Packing3 {
            get {
                return this.Lgs_Refd_Itm_Sps_Packing3Field;
            }
            set {
                if ((this.Lgs_Refd_Itm_Sps_Packing3Field.Equals(value) != true)) {
                    this.Lgs_Refd_Itm_Sps_Packing3Field = value;
                    this.RaisePropertyChanged("Lgs_Refd_Itm_Sps_Packing3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Lgs_Refd_Itm_Sps_Packing4 {
            get {
                return this.Lgs_Refd_Itm_Sps_Packing4Field;
            }
            set {
                if ((this.Lgs_Refd_Itm_Sps_Packing4Field.Equals(value) != true)) {
                    this.Lgs_Refd_Itm_Sps_Packing4Field = value;
                    this.RaisePropertyChanged("Lgs_Refd_Itm_Sps_Packing4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Lgs_Refd_Itm_Sps_Quantity {
            get {
                return this.Lgs_Refd_Itm_Sps_QuantityField;
            }
            set {
                if ((this.Lgs_Refd_Itm_Sps_QuantityField.Equals(value) != true)) {
                    this.Lgs_Refd_Itm_Sps_QuantityField = value;
                    this.RaisePropertyChanged("Lgs_Refd_Itm_Sps_Quantity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Lgs_Refd_Itm_Sps_Quantity1 {
            get {
                return this.Lgs_Refd_Itm_Sps_Quantity1Field;
            }
            set {
                if ((this.Lgs_Refd_Itm_Sps_Quantity1Field.Equals(value) != true)) {
                    this.Lgs_Refd_Itm_Sps_Quantity1Field = value;
                    this.RaisePropertyChanged("Lgs_Refd_Itm_Sps_Quantity1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Lgs_Refd_Itm_Sps_Quantity2 {
            get {
                return this.Lgs_Refd_Itm_Sps_Quantity2Field;
            }
            set {
                if ((this.Lgs_Refd_Itm_Sps_Quantity2Field.Equals(value) != true)) {
                    this.Lgs_Refd_Itm_Sps_Quantity2Field = value;
                    this.RaisePropertyChanged("Lgs_Refd_Itm_Sps_Quantity2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Lgs_Refd_Itm_Sps_Quantity3 {
            get {
                return this.Lgs_Refd_Itm_Sps_Quantity3Field;
            }
            set {
                if ((this.Lgs_Refd_Itm_Sps_Quantity3Field.Equals(value) != true)) {
                    this.Lgs_Refd_Itm_Sps_Quantity3Field = value;
                    this.RaisePropertyChanged("Lgs_Refd_Itm_Sps_Quantity3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Lgs_Refd_Itm_Sps_Quantity4 {
            get {
                return this.Lgs_Refd_Itm_Sps_Quantity4Field;
            }
            set {
                if ((this.Lgs_Refd_Itm_Sps_Quantity4Field.Equals(value) != true)) {
                    this.Lgs_Refd_Itm_Sps_Quantity4Field = value;
                    this.RaisePropertyChanged("Lgs_Refd_Itm_Sps_Quantity4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Refd_Itm_Sps_Unit_Num1 {
            get {
                return this.Lgs_Refd_Itm_Sps_Unit_Num1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Refd_Itm_Sps_Unit_Num1Field, value) != true)) {
                    this.Lgs_Refd_Itm_Sps_Unit_Num1Field = value;
                    this.RaisePropertyChanged("Lgs_Refd_Itm_Sps_Unit_Num1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Refd_Itm_Sps_Unit_Num2 {
            get {
                return this.Lgs_Refd_Itm_Sps_Unit_Num2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Refd_Itm_Sps_Unit_Num2Field, value) != true)) {
                    this.Lgs_Refd_Itm_Sps_Unit_Num2Field = value;
                    this.RaisePropertyChanged("Lgs_Refd_Itm_Sps_Unit_Num2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Refd_Itm_Sps_Unit_Num3 {
            get {
                return this.Lgs_Refd_Itm_Sps_Unit_Num3Field;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Refd_Itm_Sps_Unit_Num3Field, value) != true)) {
                    this.Lgs_Refd_Itm_Sps_Unit_Num3Field = value;
                    this.RaisePropertyChanged("Lgs_Refd_Itm_Sps_Unit_Num3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Refd_Itm_Sps_Unit_Num4 {
            get {
                return this.Lgs_Refd_Itm_Sps_Unit_Num4Field;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Refd_Itm_Sps_Unit_Num4Field, value) != true)) {
                    this.Lgs_Refd_Itm_Sps_Unit_Num4Field = value;
                    this.RaisePropertyChanged("Lgs_Refd_Itm_Sps_Unit_Num4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Lgs_Refd_Itm_Sps_Upright_Weight {
            get {
                return this.Lgs_Refd_Itm_Sps_Upright_WeightField;
            }
            set {
                if ((this.Lgs_Refd_Itm_Sps_Upright_WeightField.Equals(value) != true)) {
                    this.Lgs_Refd_Itm_Sps_Upright_WeightField = value;
                    this.RaisePropertyChanged("Lgs_Refd_Itm_Sps_Upright_Weight");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Unit_Id1 {
            get {
                return this.Unit_Id1Field;
            }
            set {
                if ((this.Unit_Id1Field.Equals(value) != true)) {
                    this.Unit_Id1Field = value;
                    this.RaisePropertyChanged("Unit_Id1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Unit_Id2 {
            get {
                return this.Unit_Id2Field;
            }
            set {
                if ((this.Unit_Id2Field.Equals(value) != true)) {
                    this.Unit_Id2Field = value;
                    this.RaisePropertyChanged("Unit_Id2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Unit_Id3 {
            get {
                return this.Unit_Id3Field;
            }
            set {
                if ((this.Unit_Id3Field.Equals(value) != true)) {
                    this.Unit_Id3Field = value;
                    this.RaisePropertyChanged("Unit_Id3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Unit_Id4 {
            get {
                return this.Unit_Id4Field;
            }
            set {
                if ((this.Unit_Id4Field.Equals(value) != true)) {
                    this.Unit_Id4Field = value;
                    this.RaisePropertyChanged("Unit_Id4");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="LgsLoadingUnloading", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.LGS")]
    public class LgsLoadingUnloading : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Creation_DateField;
        
        private System.Nullable<decimal> Lgs_Ld_Unld_IdField;
        
        private string Lgs_Ld_Unld_Name_AField;
        
        private string Lgs_Ld_Unld_Name_EField;
        
        private System.Nullable<int> Lgs_Ld_Unld_NumField;
        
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
        public System.Nullable<decimal> Lgs_Ld_Unld_Id {
            get {
                return this.Lgs_Ld_Unld_IdField;
            }
            set {
                if ((this.Lgs_Ld_Unld_IdField.Equals(value) != true)) {
                    this.Lgs_Ld_Unld_IdField = value;
                    this.RaisePropertyChanged("Lgs_Ld_Unld_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Ld_Unld_Name_A {
            get {
                return this.Lgs_Ld_Unld_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Ld_Unld_Name_AField, value) != true)) {
                    this.Lgs_Ld_Unld_Name_AField = value;
                    this.RaisePropertyChanged("Lgs_Ld_Unld_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Ld_Unld_Name_E {
            get {
                return this.Lgs_Ld_Unld_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Ld_Unld_Name_EField, value) != true)) {
                    this.Lgs_Ld_Unld_Name_EField = value;
                    this.RaisePropertyChanged("Lgs_Ld_Unld_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Lgs_Ld_Unld_Num {
            get {
                return this.Lgs_Ld_Unld_NumField;
            }
            set {
                if ((this.Lgs_Ld_Unld_NumField.Equals(value) != true)) {
                    this.Lgs_Ld_Unld_NumField = value;
                    this.RaisePropertyChanged("Lgs_Ld_Unld_Num");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="LgsServices", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.LGS")]
    public class LgsServices : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Brnch_IdField;
        
        private System.Nullable<decimal> Lgs_Srv_IdField;
        
        private string Lgs_Srv_Name_AField;
        
        private string Lgs_Srv_Name_EField;
        
        private System.Nullable<int> Lgs_Srv_NumField;
        
        private System.Nullable<int> Lgs_Srv_OrderField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Brnch_Id {
            get {
                return this.Brnch_IdField;
            }
            set {
                if ((this.Brnch_IdField.Equals(value) != true)) {
                    this.Brnch_IdField = value;
                    this.RaisePropertyChanged("Brnch_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lgs_Srv_Id {
            get {
                return this.Lgs_Srv_IdField;
            }
            set {
                if ((this.Lgs_Srv_IdField.Equals(value) != true)) {
                    this.Lgs_Srv_IdField = value;
                    this.RaisePropertyChanged("Lgs_Srv_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Srv_Name_A {
            get {
                return this.Lgs_Srv_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Srv_Name_AField, value) != true)) {
                    this.Lgs_Srv_Name_AField = value;
                    this.RaisePropertyChanged("Lgs_Srv_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Srv_Name_E {
            get {
                return this.Lgs_Srv_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Srv_Name_EField, value) != true)) {
                    this.Lgs_Srv_Name_EField = value;
                    this.RaisePropertyChanged("Lgs_Srv_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Lgs_Srv_Num {
            get {
                return this.Lgs_Srv_NumField;
            }
            set {
                if ((this.Lgs_Srv_NumField.Equals(value) != true)) {
                    this.Lgs_Srv_NumField = value;
                    this.RaisePropertyChanged("Lgs_Srv_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Lgs_Srv_Order {
            get {
                return this.Lgs_Srv_OrderField;
            }
            set {
                if ((this.Lgs_Srv_OrderField.Equals(value) != true)) {
                    this.Lgs_Srv_OrderField = value;
                    this.RaisePropertyChanged("Lgs_Srv_Order");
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

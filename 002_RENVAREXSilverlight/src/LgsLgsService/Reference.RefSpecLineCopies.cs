namespace RENVAREX.Silverlight.LgsLgsService {
    /// <summary>
    /// LgsRefd_ContainerSpecs
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LgsRefd_ContainerSpecs", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database.OtherEntities")]
    public class LgsRefd_ContainerSpecs : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Lgs_Cnt_Sps_IdField;
        
        private string Lgs_Cnt_Sps_Name_AField;
        
        private string Lgs_Cnt_Sps_Name_EField;
        
        private System.Nullable<decimal> Lgs_Ref_IdField;
        
        private System.Nullable<decimal> Lgs_Refd_Cnt_Sps_IdField;
        
        private System.Nullable<double> Lgs_Refd_Cnt_Sps_QuantityField;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lgs_Refd_Cnt_Sps_Id {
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

    /// <summary>
    /// LgsRefd_ItmSpecs
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LgsRefd_ItmSpecs", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database.OtherEntities")]
    public class LgsRefd_ItmSpecs : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Lgs_Itm_IdField;
        
        private string Lgs_Itm_Name_AField;
        
        private string Lgs_Itm_Name_EField;
        
        private System.Nullable<int> Lgs_Itm_NumField;
        
        private System.Nullable<decimal> Lgs_Itm_Sub_IdField;
        
        private string Lgs_Itm_Sub_Name_AField;
        
        private string Lgs_Itm_Sub_Name_EField;
        
        private System.Nullable<int> Lgs_Itm_Sub_NumField;
        
        private System.Nullable<decimal> Lgs_Ref_IdField;
        
        private System.Nullable<double> Lgs_Refd_Itm_Sps_Amount_TotalField;
        
        private string Lgs_Refd_Itm_Sps_Dimension1Field;
        
        private string Lgs_Refd_Itm_Sps_Dimension2Field;
        
        private string Lgs_Refd_Itm_Sps_Dimension3Field;
        
        private string Lgs_Refd_Itm_Sps_Dimension4Field;
        
        private System.Nullable<decimal> Lgs_Refd_Itm_Sps_IdField;
        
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
        
        private string Unit_Name_AField;
        
        private string Unit_Name_EField;
        
        private System.Nullable<int> Unit_NumField;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Itm_Name_A {
            get {
                return this.Lgs_Itm_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Itm_Name_AField, value) != true)) {
                    this.Lgs_Itm_Name_AField = value;
                    this.RaisePropertyChanged("Lgs_Itm_Name_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Itm_Name_E {
            get {
                return this.Lgs_Itm_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Itm_Name_EField, value) != true)) {
                    this.Lgs_Itm_Name_EField = value;
                    this.RaisePropertyChanged("Lgs_Itm_Name_E");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Lgs_Itm_Num {
            get {
                return this.Lgs_Itm_NumField;
            }
            set {
                if ((this.Lgs_Itm_NumField.Equals(value) != true)) {
                    this.Lgs_Itm_NumField = value;
                    this.RaisePropertyChanged("Lgs_Itm_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Itm_Sub_Name_A {
            get {
                return this.Lgs_Itm_Sub_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Itm_Sub_Name_AField, value) != true)) {
                    this.Lgs_Itm_Sub_Name_AField = value;
                    this.RaisePropertyChanged("Lgs_Itm_Sub_Name_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Itm_Sub_Name_E {
            get {
                return this.Lgs_Itm_Sub_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Itm_Sub_Name_EField, value) != true)) {
                    this.Lgs_Itm_Sub_Name_EField = value;
                    this.RaisePropertyChanged("Lgs_Itm_Sub_Name_E");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Lgs_Itm_Sub_Num {
            get {
                return this.Lgs_Itm_Sub_NumField;
            }
            set {
                if ((this.Lgs_Itm_Sub_NumField.Equals(value) != true)) {
                    this.Lgs_Itm_Sub_NumField = value;
                    this.RaisePropertyChanged("Lgs_Itm_Sub_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lgs_Refd_Itm_Sps_Id {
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Unit_Name_A {
            get {
                return this.Unit_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Unit_Name_AField, value) != true)) {
                    this.Unit_Name_AField = value;
                    this.RaisePropertyChanged("Unit_Name_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Unit_Name_E {
            get {
                return this.Unit_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Unit_Name_EField, value) != true)) {
                    this.Unit_Name_EField = value;
                    this.RaisePropertyChanged("Unit_Name_E");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Unit_Num {
            get {
                return this.Unit_NumField;
            }
            set {
                if ((this.Unit_NumField.Equals(value) != true)) {
                    this.Unit_NumField = value;
                    this.RaisePropertyChanged("Unit_Num");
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

    /// <summary>
    /// LgsRefd_PalletSpecs
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LgsRefd_PalletSpecs", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database.OtherEntities")]
    public class LgsRefd_PalletSpecs : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Lgs_Plt_Sps_IdField;
        
        private string Lgs_Plt_Sps_Name_AField;
        
        private string Lgs_Plt_Sps_Name_EField;
        
        private System.Nullable<decimal> Lgs_Ref_IdField;
        
        private System.Nullable<decimal> Lgs_Refd_Plt_Sps_IdField;
        
        private System.Nullable<double> Lgs_Refd_Plt_Sps_QuantityField;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Plt_Sps_Name_A {
            get {
                return this.Lgs_Plt_Sps_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Plt_Sps_Name_AField, value) != true)) {
                    this.Lgs_Plt_Sps_Name_AField = value;
                    this.RaisePropertyChanged("Lgs_Plt_Sps_Name_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Plt_Sps_Name_E {
            get {
                return this.Lgs_Plt_Sps_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Plt_Sps_Name_EField, value) != true)) {
                    this.Lgs_Plt_Sps_Name_EField = value;
                    this.RaisePropertyChanged("Lgs_Plt_Sps_Name_E");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lgs_Refd_Plt_Sps_Id {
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
}

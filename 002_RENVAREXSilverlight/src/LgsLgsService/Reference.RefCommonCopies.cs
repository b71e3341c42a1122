namespace RENVAREX.Silverlight.LgsLgsService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LgsRefdCommon", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database.OtherEntities")]
    public class LgsRefdCommon : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Lgs_Ref_IdField;
        
        private string Lgs_Refd_Bill_Of_LadingField;
        
        private string Lgs_Refd_Bill_Of_Lading_SubField;
        
        private string Lgs_Refd_Crtfct_OrgnField;
        
        private string Lgs_Refd_Dec_DateField;
        
        private string Lgs_Refd_Dec_NumField;
        
        private string Lgs_Refd_Exprt_InvField;
        
        private System.Nullable<decimal> Lgs_Refd_IdField;
        
        private System.Nullable<double> Lgs_Refd_Net_WeightField;
        
        private System.Nullable<double> Lgs_Refd_QuantityField;
        
        private System.Nullable<double> Lgs_Refd_Upright_WeightField;
        
        private System.Nullable<decimal> Unit_Id_QuantityField;
        
        private System.Nullable<decimal> Unit_Id_WeightField;
        
        private string Unit_Name_A_QuantityField;
        
        private string Unit_Name_A_WeightField;
        
        private string Unit_Name_E_QuantityField;
        
        private string Unit_Name_E_WeightField;
        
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
        public string Lgs_Refd_Bill_Of_Lading {
            get {
                return this.Lgs_Refd_Bill_Of_LadingField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Refd_Bill_Of_LadingField, value) != true)) {
                    this.Lgs_Refd_Bill_Of_LadingField = value;
                    this.RaisePropertyChanged("Lgs_Refd_Bill_Of_Lading");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Refd_Bill_Of_Lading_Sub {
            get {
                return this.Lgs_Refd_Bill_Of_Lading_SubField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Refd_Bill_Of_Lading_SubField, value) != true)) {
                    this.Lgs_Refd_Bill_Of_Lading_SubField = value;
                    this.RaisePropertyChanged("Lgs_Refd_Bill_Of_Lading_Sub");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Refd_Crtfct_Orgn {
            get {
                return this.Lgs_Refd_Crtfct_OrgnField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Refd_Crtfct_OrgnField, value) != true)) {
                    this.Lgs_Refd_Crtfct_OrgnField = value;
                    this.RaisePropertyChanged("Lgs_Refd_Crtfct_Orgn");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Refd_Dec_Date {
            get {
                return this.Lgs_Refd_Dec_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Refd_Dec_DateField, value) != true)) {
                    this.Lgs_Refd_Dec_DateField = value;
                    this.RaisePropertyChanged("Lgs_Refd_Dec_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Refd_Dec_Num {
            get {
                return this.Lgs_Refd_Dec_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Refd_Dec_NumField, value) != true)) {
                    this.Lgs_Refd_Dec_NumField = value;
                    this.RaisePropertyChanged("Lgs_Refd_Dec_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Refd_Exprt_Inv {
            get {
                return this.Lgs_Refd_Exprt_InvField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Refd_Exprt_InvField, value) != true)) {
                    this.Lgs_Refd_Exprt_InvField = value;
                    this.RaisePropertyChanged("Lgs_Refd_Exprt_Inv");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lgs_Refd_Id {
            get {
                return this.Lgs_Refd_IdField;
            }
            set {
                if ((this.Lgs_Refd_IdField.Equals(value) != true)) {
                    this.Lgs_Refd_IdField = value;
                    this.RaisePropertyChanged("Lgs_Refd_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Lgs_Refd_Net_Weight {
            get {
                return this.Lgs_Refd_Net_WeightField;
            }
            set {
                if ((this.Lgs_Refd_Net_WeightField.Equals(value) != true)) {
                    this.Lgs_Refd_Net_WeightField = value;
                    this.RaisePropertyChanged("Lgs_Refd_Net_Weight");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Lgs_Refd_Quantity {
            get {
                return this.Lgs_Refd_QuantityField;
            }
            set {
                if ((this.Lgs_Refd_QuantityField.Equals(value) != true)) {
                    this.Lgs_Refd_QuantityField = value;
                    this.RaisePropertyChanged("Lgs_Refd_Quantity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Lgs_Refd_Upright_Weight {
            get {
                return this.Lgs_Refd_Upright_WeightField;
            }
            set {
                if ((this.Lgs_Refd_Upright_WeightField.Equals(value) != true)) {
                    this.Lgs_Refd_Upright_WeightField = value;
                    this.RaisePropertyChanged("Lgs_Refd_Upright_Weight");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Unit_Id_Quantity {
            get {
                return this.Unit_Id_QuantityField;
            }
            set {
                if ((this.Unit_Id_QuantityField.Equals(value) != true)) {
                    this.Unit_Id_QuantityField = value;
                    this.RaisePropertyChanged("Unit_Id_Quantity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Unit_Id_Weight {
            get {
                return this.Unit_Id_WeightField;
            }
            set {
                if ((this.Unit_Id_WeightField.Equals(value) != true)) {
                    this.Unit_Id_WeightField = value;
                    this.RaisePropertyChanged("Unit_Id_Weight");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Unit_Name_A_Quantity {
            get {
                return this.Unit_Name_A_QuantityField;
            }
            set {
                if ((object.ReferenceEquals(this.Unit_Name_A_QuantityField, value) != true)) {
                    this.Unit_Name_A_QuantityField = value;
                    this.RaisePropertyChanged("Unit_Name_A_Quantity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Unit_Name_A_Weight {
            get {
                return this.Unit_Name_A_WeightField;
            }
            set {
                if ((object.ReferenceEquals(this.Unit_Name_A_WeightField, value) != true)) {
                    this.Unit_Name_A_WeightField = value;
                    this.RaisePropertyChanged("Unit_Name_A_Weight");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Unit_Name_E_Quantity {
            get {
                return this.Unit_Name_E_QuantityField;
            }
            set {
                if ((object.ReferenceEquals(this.Unit_Name_E_QuantityField, value) != true)) {
                    this.Unit_Name_E_QuantityField = value;
                    this.RaisePropertyChanged("Unit_Name_E_Quantity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Unit_Name_E_Weight {
            get {
                return this.Unit_Name_E_WeightField;
            }
            set {
                if ((object.ReferenceEquals(this.Unit_Name_E_WeightField, value) != true)) {
                    this.Unit_Name_E_WeightField = value;
                    this.RaisePropertyChanged("Unit_Name_E_Weight");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="LgsRefdTruk_DrvOwnerLd", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database.OtherEntities")]
    public class LgsRefdTruk_DrvOwnerLd : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Cln_IdField;
        
        private string Cln_Name_AField;
        
        private string Cln_Name_EField;
        
        private System.Nullable<int> Cln_NumField;
        
        private System.Nullable<decimal> Lgs_Ld_Unld_Id_ArvdField;
        
        private System.Nullable<decimal> Lgs_Ld_Unld_Id_GoodsField;
        
        private System.Nullable<decimal> Lgs_Ld_Unld_Id_LdField;
        
        private System.Nullable<decimal> Lgs_Ld_Unld_Id_TrukField;
        
        private System.Nullable<decimal> Lgs_Ld_Unld_Id_UnldField;
        
        private string Lgs_Ld_Unld_Name_A_ArvdField;
        
        private string Lgs_Ld_Unld_Name_A_GoodsField;
        
        private string Lgs_Ld_Unld_Name_A_LdField;
        
        private string Lgs_Ld_Unld_Name_A_TrukField;
        
        private string Lgs_Ld_Unld_Name_A_UnldField;
        
        private string Lgs_Ld_Unld_Name_E_ArvdField;
        
        private string Lgs_Ld_Unld_Name_E_GoodsField;
        
        private string Lgs_Ld_Unld_Name_E_LdField;
        
        private string Lgs_Ld_Unld_Name_E_TrukField;
        
        private string Lgs_Ld_Unld_Name_E_UnldField;
        
        private System.Nullable<int> Lgs_Ld_Unld_Num_ArvdField;
        
        private System.Nullable<int> Lgs_Ld_Unld_Num_GoodsField;
        
        private System.Nullable<int> Lgs_Ld_Unld_Num_LdField;
        
        private System.Nullable<int> Lgs_Ld_Unld_Num_TrukField;
        
        private System.Nullable<int> Lgs_Ld_Unld_Num_UnldField;
        
        private System.Nullable<decimal> Lgs_Owner_IdField;
        
        private string Lgs_Owner_Name_AField;
        
        private string Lgs_Owner_Name_EField;
        
        private string Lgs_Owner_NumField;
        
        private System.Nullable<decimal> Lgs_Ref_IdField;
        
        private string Lgs_Refd_Truk_Arvd_DateField;
        
        private string Lgs_Refd_Truk_Bill_Of_LadingField;
        
        private string Lgs_Refd_Truk_Cnt_NumField;
        
        private string Lgs_Refd_Truk_Crdntn_DateField;
        
        private System.Nullable<decimal> Lgs_Refd_Truk_IdField;
        
        private string Lgs_Refd_Truk_Ld_DateField;
        
        private string Lgs_Refd_Truk_Unld_DateField;
        
        private System.Nullable<decimal> Lgs_Truk_IdField;
        
        private string Lgs_Truk_NumField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cln_Id {
            get {
                return this.Cln_IdField;
            }
            set {
                if ((this.Cln_IdField.Equals(value) != true)) {
                    this.Cln_IdField = value;
                    this.RaisePropertyChanged("Cln_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cln_Name_A {
            get {
                return this.Cln_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Cln_Name_AField, value) != true)) {
                    this.Cln_Name_AField = value;
                    this.RaisePropertyChanged("Cln_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cln_Name_E {
            get {
                return this.Cln_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Cln_Name_EField, value) != true)) {
                    this.Cln_Name_EField = value;
                    this.RaisePropertyChanged("Cln_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Cln_Num {
            get {
                return this.Cln_NumField;
            }
            set {
                if ((this.Cln_NumField.Equals(value) != true)) {
                    this.Cln_NumField = value;
                    this.RaisePropertyChanged("Cln_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lgs_Ld_Unld_Id_Arvd {
            get {
                return this.Lgs_Ld_Unld_Id_ArvdField;
            }
            set {
                if ((this.Lgs_Ld_Unld_Id_ArvdField.Equals(value) != true)) {
                    this.Lgs_Ld_Unld_Id_ArvdField = value;
                    this.RaisePropertyChanged("Lgs_Ld_Unld_Id_Arvd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lgs_Ld_Unld_Id_Goods {
            get {
                return this.Lgs_Ld_Unld_Id_GoodsField;
            }
            set {
                if ((this.Lgs_Ld_Unld_Id_GoodsField.Equals(value) != true)) {
                    this.Lgs_Ld_Unld_Id_GoodsField = value;
                    this.RaisePropertyChanged("Lgs_Ld_Unld_Id_Goods");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lgs_Ld_Unld_Id_Ld {
            get {
                return this.Lgs_Ld_Unld_Id_LdField;
            }
            set {
                if ((this.Lgs_Ld_Unld_Id_LdField.Equals(value) != true)) {
                    this.Lgs_Ld_Unld_Id_LdField = value;
                    this.RaisePropertyChanged("Lgs_Ld_Unld_Id_Ld");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lgs_Ld_Unld_Id_Truk {
            get {
                return this.Lgs_Ld_Unld_Id_TrukField;
            }
            set {
                if ((this.Lgs_Ld_Unld_Id_TrukField.Equals(value) != true)) {
                    this.Lgs_Ld_Unld_Id_TrukField = value;
                    this.RaisePropertyChanged("Lgs_Ld_Unld_Id_Truk");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lgs_Ld_Unld_Id_Unld {
            get {
                return this.Lgs_Ld_Unld_Id_UnldField;
            }
            set {
                if ((this.Lgs_Ld_Unld_Id_UnldField.Equals(value) != true)) {
                    this.Lgs_Ld_Unld_Id_UnldField = value;
                    this.RaisePropertyChanged("Lgs_Ld_Unld_Id_Unld");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Ld_Unld_Name_A_Arvd {
            get {
                return this.Lgs_Ld_Unld_Name_A_ArvdField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Ld_Unld_Name_A_ArvdField, value) != true)) {
                    this.Lgs_Ld_Unld_Name_A_ArvdField = value;
                    this.RaisePropertyChanged("Lgs_Ld_Unld_Name_A_Arvd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Ld_Unld_Name_A_Goods {
            get {
                return this.Lgs_Ld_Unld_Name_A_GoodsField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Ld_Unld_Name_A_GoodsField, value) != true)) {
                    this.Lgs_Ld_Unld_Name_A_GoodsField = value;
                    this.RaisePropertyChanged("Lgs_Ld_Unld_Name_A_Goods");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Ld_Unld_Name_A_Ld {
            get {
                return this.Lgs_Ld_Unld_Name_A_LdField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Ld_Unld_Name_A_LdField, value) != true)) {
                    this.Lgs_Ld_Unld_Name_A_LdField = value;
                    this.RaisePropertyChanged("Lgs_Ld_Unld_Name_A_Ld");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Ld_Unld_Name_A_Truk {
            get {
                return this.Lgs_Ld_Unld_Name_A_TrukField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Ld_Unld_Name_A_TrukField, value) != true)) {
                    this.Lgs_Ld_Unld_Name_A_TrukField = value;
                    this.RaisePropertyChanged("Lgs_Ld_Unld_Name_A_Truk");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Ld_Unld_Name_A_Unld {
            get {
                return this.Lgs_Ld_Unld_Name_A_UnldField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Ld_Unld_Name_A_UnldField, value) != true)) {
                    this.Lgs_Ld_Unld_Name_A_UnldField = value;
                    this.RaisePropertyChanged("Lgs_Ld_Unld_Name_A_Unld");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Ld_Unld_Name_E_Arvd {
            get {
                return this.Lgs_Ld_Unld_Name_E_ArvdField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Ld_Unld_Name_E_ArvdField, value) != true)) {
                    this.Lgs_Ld_Unld_Name_E_ArvdField = value;
                    this.RaisePropertyChanged("Lgs_Ld_Unld_Name_E_Arvd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Ld_Unld_Name_E_Goods {
            get {
                return this.Lgs_Ld_Unld_Name_E_GoodsField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Ld_Unld_Name_E_GoodsField, value) != true)) {
                    this.Lgs_Ld_Unld_Name_E_GoodsField = value;
                    this.RaisePropertyChanged("Lgs_Ld_Unld_Name_E_Goods");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Ld_Unld_Name_E_Ld {
            get {
                return this.Lgs_Ld_Unld_Name_E_LdField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Ld_Unld_Name_E_LdField, value) != true)) {
                    this.Lgs_Ld_Unld_Name_E_LdField = value;
                    this.RaisePropertyChanged("Lgs_Ld_Unld_Name_E_Ld");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Ld_Unld_Name_E_Truk {
            get {
                return this.Lgs_Ld_Unld_Name_E_TrukField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Ld_Unld_Name_E_TrukField, value) != true)) {
                    this.Lgs_Ld_Unld_Name_E_TrukField = value;
                    this.RaisePropertyChanged("Lgs_Ld_Unld_Name_E_Truk");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Ld_Unld_Name_E_Unld {
            get {
                return this.Lgs_Ld_Unld_Name_E_UnldField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Ld_Unld_Name_E_UnldField, value) != true)) {
                    this.Lgs_Ld_Unld_Name_E_UnldField = value;
                    this.RaisePropertyChanged("Lgs_Ld_Unld_Name_E_Unld");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Lgs_Ld_Unld_Num_Arvd {
            get {
                return this.Lgs_Ld_Unld_Num_ArvdField;
            }
            set {
                if ((this.Lgs_Ld_Unld_Num_ArvdField.Equals(value) != true)) {
                    this.Lgs_Ld_Unld_Num_ArvdField = value;
                    this.RaisePropertyChanged("Lgs_Ld_Unld_Num_Arvd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Lgs_Ld_Unld_Num_Goods {
            get {
                return this.Lgs_Ld_Unld_Num_GoodsField;
            }
            set {
                if ((this.Lgs_Ld_Unld_Num_GoodsField.Equals(value) != true)) {
                    this.Lgs_Ld_Unld_Num_GoodsField = value;
                    this.RaisePropertyChanged("Lgs_Ld_Unld_Num_Goods");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Lgs_Ld_Unld_Num_Ld {
            get {
                return this.Lgs_Ld_Unld_Num_LdField;
            }
            set {
                if ((this.Lgs_Ld_Unld_Num_LdField.Equals(value) != true)) {
                    this.Lgs_Ld_Unld_Num_LdField = value;
                    this.RaisePropertyChanged("Lgs_Ld_Unld_Num_Ld");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Lgs_Ld_Unld_Num_Truk {
            get {
                return this.Lgs_Ld_Unld_Num_TrukField;
            }
            set {
                if ((this.Lgs_Ld_Unld_Num_TrukField.Equals(value) != true)) {
                    this.Lgs_Ld_Unld_Num_TrukField = value;
                    this.RaisePropertyChanged("Lgs_Ld_Unld_Num_Truk");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Lgs_Ld_Unld_Num_Unld {
            get {
                return this.Lgs_Ld_Unld_Num_UnldField;
            }
            set {
                if ((this.Lgs_Ld_Unld_Num_UnldField.Equals(value) != true)) {
                    this.Lgs_Ld_Unld_Num_UnldField = value;
                    this.RaisePropertyChanged("Lgs_Ld_Unld_Num_Unld");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lgs_Owner_Id {
            get {
                return this.Lgs_Owner_IdField;
            }
            set {
                if ((this.Lgs_Owner_IdField.Equals(value) != true)) {
                    this.Lgs_Owner_IdField = value;
                    this.RaisePropertyChanged("Lgs_Owner_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Owner_Name_A {
            get {
                return this.Lgs_Owner_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Owner_Name_AField, value) != true)) {
                    this.Lgs_Owner_Name_AField = value;
                    this.RaisePropertyChanged("Lgs_Owner_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Owner_Name_E {
            get {
                return this.Lgs_Owner_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Owner_Name_EField, value) != true)) {
                    this.Lgs_Owner_Name_EField = value;
                    this.RaisePropertyChanged("Lgs_Owner_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Owner_Num {
            get {
                return this.Lgs_Owner_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Owner_NumField, value) != true)) {
                    this.Lgs_Owner_NumField = value;
                    this.RaisePropertyChanged("Lgs_Owner_Num");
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
        public string Lgs_Refd_Truk_Arvd_Date {
            get {
                return this.Lgs_Refd_Truk_Arvd_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Refd_Truk_Arvd_DateField, value) != true)) {
                    this.Lgs_Refd_Truk_Arvd_DateField = value;
                    this.RaisePropertyChanged("Lgs_Refd_Truk_Arvd_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Refd_Truk_Bill_Of_Lading {
            get {
                return this.Lgs_Refd_Truk_Bill_Of_LadingField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Refd_Truk_Bill_Of_LadingField, value) != true)) {
                    this.Lgs_Refd_Truk_Bill_Of_LadingField = value;
                    this.RaisePropertyChanged("Lgs_Refd_Truk_Bill_Of_Lading");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Refd_Truk_Cnt_Num {
            get {
                return this.Lgs_Refd_Truk_Cnt_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Refd_Truk_Cnt_NumField, value) != true)) {
                    this.Lgs_Refd_Truk_Cnt_NumField = value;
                    this.RaisePropertyChanged("Lgs_Refd_Truk_Cnt_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Refd_Truk_Crdntn_Date {
            get {
                return this.Lgs_Refd_Truk_Crdntn_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Refd_Truk_Crdntn_DateField, value) != true)) {
                    this.Lgs_Refd_Truk_Crdntn_DateField = value;
                    this.RaisePropertyChanged("Lgs_Refd_Truk_Crdntn_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lgs_Refd_Truk_Id {
            get {
                return this.Lgs_Refd_Truk_IdField;
            }
            set {
                if ((this.Lgs_Refd_Truk_IdField.Equals(value) != true)) {
                    this.Lgs_Refd_Truk_IdField = value;
                    this.RaisePropertyChanged("Lgs_Refd_Truk_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Refd_Truk_Ld_Date {
            get {
                return this.Lgs_Refd_Truk_Ld_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Refd_Truk_Ld_DateField, value) != true)) {
                    this.Lgs_Refd_Truk_Ld_DateField = value;
                    this.RaisePropertyChanged("Lgs_Refd_Truk_Ld_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Refd_Truk_Unld_Date {
            get {
                return this.Lgs_Refd_Truk_Unld_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Refd_Truk_Unld_DateField, value) != true)) {
                    this.Lgs_Refd_Truk_Unld_DateField = value;
                    this.RaisePropertyChanged("Lgs_Refd_Truk_Unld_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lgs_Truk_Id {
            get {
                return this.Lgs_Truk_IdField;
            }
            set {
                if ((this.Lgs_Truk_IdField.Equals(value) != true)) {
                    this.Lgs_Truk_IdField = value;
                    this.RaisePropertyChanged("Lgs_Truk_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Truk_Num {
            get {
                return this.Lgs_Truk_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Truk_NumField, value) != true)) {
                    this.Lgs_Truk_NumField = value;
                    this.RaisePropertyChanged("Lgs_Truk_Num");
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

namespace RENVAREX.Silverlight.LgsLgsService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LgsRefd_TruckSpecs", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database.OtherEntities")]
    public partial class LgsRefd_TruckSpecs : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Com_Id_WarmthField;
        
        private string Com_Name_A_WarmthField;
        
        private string Com_Name_E_WarmthField;
        
        private System.Nullable<decimal> Lgs_Ref_IdField;
        
        private System.Nullable<decimal> Lgs_Refd_Trck_Sps_IdField;
        
        private System.Nullable<double> Lgs_Refd_Trck_Sps_QuantityField;
        
        private System.Nullable<double> Lgs_Trck_Sps_HeightField;
        
        private System.Nullable<decimal> Lgs_Trck_Sps_IdField;
        
        private System.Nullable<double> Lgs_Trck_Sps_LengthField;
        
        private System.Nullable<double> Lgs_Trck_Sps_Loading_WeightField;
        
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
        public string Com_Name_A_Warmth {
            get {
                return this.Com_Name_A_WarmthField;
            }
            set {
                if ((object.ReferenceEquals(this.Com_Name_A_WarmthField, value) != true)) {
                    this.Com_Name_A_WarmthField = value;
                    this.RaisePropertyChanged("Com_Name_A_Warmth");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Com_Name_E_Warmth {
            get {
                return this.Com_Name_E_WarmthField;
            }
            set {
                if ((object.ReferenceEquals(this.Com_Name_E_WarmthField, value) != true)) {
                    this.Com_Name_E_WarmthField = value;
                    this.RaisePropertyChanged("Com_Name_E_Warmth");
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
        public System.Nullable<decimal> Lgs_Refd_Trck_Sps_Id {
            get {
                return this.Lgs_Refd_Trck_Sps_IdField;
            }
            set {
                if ((this.Lgs_Refd_Trck_Sps_IdField.Equals(value) != true)) {
                    this.Lgs_Refd_Trck_Sps_IdField = value;
                    this.RaisePropertyChanged("Lgs_Refd_Trck_Sps_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Lgs_Refd_Trck_Sps_Quantity {
            get {
                return this.Lgs_Refd_Trck_Sps_QuantityField;
            }
            set {
                if ((this.Lgs_Refd_Trck_Sps_QuantityField.Equals(value) != true)) {
                    this.Lgs_Refd_Trck_Sps_QuantityField = value;
                    this.RaisePropertyChanged("Lgs_Refd_Trck_Sps_Quantity");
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
        public System.Nullable<decimal> Lgs_Trck_Sps_Id {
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LgsItems_ItemsSub", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database.OtherEntities")]
    public partial class LgsItems_ItemsSub : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Creation_DateField;
        
        private decimal Lgs_Itm_IdField;
        
        private string Lgs_Itm_Name_AField;
        
        private string Lgs_Itm_Name_EField;
        
        private System.Nullable<int> Lgs_Itm_NumField;
        
        private System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.LgsLgsService.LgsItemsSub> ObsLgsItemsSubField;
        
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
        public decimal Lgs_Itm_Id {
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.LgsLgsService.LgsItemsSub> ObsLgsItemsSub {
            get {
                return this.ObsLgsItemsSubField;
            }
            set {
                if ((object.ReferenceEquals(this.ObsLgsItemsSubField, value) != true)) {
                    this.ObsLgsItemsSubField = value;
                    this.RaisePropertyChanged("ObsLgsItemsSub");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="LgsTruck_TruckType", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database.OtherEntities")]
    public partial class LgsTruck_TruckType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Acc_IdField;
        
        private string Acc_Name_AField;
        
        private string Acc_Name_EField;
        
        private string Acc_NumField;
        
        private System.Nullable<decimal> Cln_IdField;
        
        private string Cln_Name_AField;
        
        private string Cln_Name_EField;
        
        private System.Nullable<int> Cln_NumField;
        
        private System.Nullable<decimal> Com_Id_WarmthField;
        
        private string Com_Name_A_WarmthField;
        
        private string Com_Name_E_WarmthField;
        
        private System.Nullable<decimal> Lgs_Owner_IdField;
        
        private string Lgs_Owner_Name_AField;
        
        private string Lgs_Owner_Name_EField;
        
        private string Lgs_Owner_NumField;
        
        private System.Nullable<double> Lgs_Trck_Sps_HeightField;
        
        private System.Nullable<decimal> Lgs_Trck_Sps_IdField;
        
        private System.Nullable<double> Lgs_Trck_Sps_LengthField;
        
        private System.Nullable<double> Lgs_Trck_Sps_Loading_WeightField;
        
        private System.Nullable<int> Lgs_Trck_Sps_NumField;
        
        private System.Nullable<double> Lgs_Trck_Sps_WidthField;
        
        private string Lgs_Truk_ConsolidatorField;
        
        private System.Nullable<double> Lgs_Truk_HeightField;
        
        private System.Nullable<decimal> Lgs_Truk_IdField;
        
        private System.Nullable<double> Lgs_Truk_LengthField;
        
        private string Lgs_Truk_NoteField;
        
        private string Lgs_Truk_NumField;
        
        private string Lgs_Truk_OwnerField;
        
        private System.Nullable<decimal> Lgs_Truk_Type_IdField;
        
        private System.Nullable<double> Lgs_Truk_WeightField;
        
        private System.Nullable<double> Lgs_Truk_WidthField;
        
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
        public string Com_Name_A_Warmth {
            get {
                return this.Com_Name_A_WarmthField;
            }
            set {
                if ((object.ReferenceEquals(this.Com_Name_A_WarmthField, value) != true)) {
                    this.Com_Name_A_WarmthField = value;
                    this.RaisePropertyChanged("Com_Name_A_Warmth");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Com_Name_E_Warmth {
            get {
                return this.Com_Name_E_WarmthField;
            }
            set {
                if ((object.ReferenceEquals(this.Com_Name_E_WarmthField, value) != true)) {
                    this.Com_Name_E_WarmthField = value;
                    this.RaisePropertyChanged("Com_Name_E_Warmth");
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
        public System.Nullable<decimal> Lgs_Trck_Sps_Id {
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Truk_Consolidator {
            get {
                return this.Lgs_Truk_ConsolidatorField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Truk_ConsolidatorField, value) != true)) {
                    this.Lgs_Truk_ConsolidatorField = value;
                    this.RaisePropertyChanged("Lgs_Truk_Consolidator");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Lgs_Truk_Height {
            get {
                return this.Lgs_Truk_HeightField;
            }
            set {
                if ((this.Lgs_Truk_HeightField.Equals(value) != true)) {
                    this.Lgs_Truk_HeightField = value;
                    this.RaisePropertyChanged("Lgs_Truk_Height");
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
        public System.Nullable<double> Lgs_Truk_Length {
            get {
                return this.Lgs_Truk_LengthField;
            }
            set {
                if ((this.Lgs_Truk_LengthField.Equals(value) != true)) {
                    this.Lgs_Truk_LengthField = value;
                    this.RaisePropertyChanged("Lgs_Truk_Length");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Truk_Note {
            get {
                return this.Lgs_Truk_NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Truk_NoteField, value) != true)) {
                    this.Lgs_Truk_NoteField = value;
                    this.RaisePropertyChanged("Lgs_Truk_Note");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Truk_Owner {
            get {
                return this.Lgs_Truk_OwnerField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Truk_OwnerField, value) != true)) {
                    this.Lgs_Truk_OwnerField = value;
                    this.RaisePropertyChanged("Lgs_Truk_Owner");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lgs_Truk_Type_Id {
            get {
                return this.Lgs_Truk_Type_IdField;
            }
            set {
                if ((this.Lgs_Truk_Type_IdField.Equals(value) != true)) {
                    this.Lgs_Truk_Type_IdField = value;
                    this.RaisePropertyChanged("Lgs_Truk_Type_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Lgs_Truk_Weight {
            get {
                return this.Lgs_Truk_WeightField;
            }
            set {
                if ((this.Lgs_Truk_WeightField.Equals(value) != true)) {
                    this.Lgs_Truk_WeightField = value;
                    this.RaisePropertyChanged("Lgs_Truk_Weight");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Lgs_Truk_Width {
            get {
                return this.Lgs_Truk_WidthField;
            }
            set {
                if ((this.Lgs_Truk_WidthField.Equals(value) != true)) {
                    this.Lgs_Truk_WidthField = value;
                    this.RaisePropertyChanged("Lgs_Truk_Width");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="LgsDrivers_DriversPhone", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database.OtherEntities")]
    public partial class LgsDrivers_DriversPhone : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Com_Id_LicenseField;
        
        private System.Nullable<decimal> Country_IdField;
        
        private string Lgs_Drv_Expiry_Icn_DateField;
        
        private decimal Lgs_Drv_IdField;
        
        private string Lgs_Drv_License_NumField;
        
        private string Lgs_Drv_Name_AField;
        
        private string Lgs_Drv_Name_EField;
        
        private string Lgs_Drv_Nt_NumField;
        
        private string Lgs_Drv_NumField;
        
        private System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.LgsLgsService.LgsDriversPhone> ObsLgsDriversPhoneField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_License {
            get {
                return this.Com_Id_LicenseField;
            }
            set {
                if ((this.Com_Id_LicenseField.Equals(value) != true)) {
                    this.Com_Id_LicenseField = value;
                    this.RaisePropertyChanged("Com_Id_License");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Drv_Expiry_Icn_Date {
            get {
                return this.Lgs_Drv_Expiry_Icn_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Drv_Expiry_Icn_DateField, value) != true)) {
                    this.Lgs_Drv_Expiry_Icn_DateField = value;
                    this.RaisePropertyChanged("Lgs_Drv_Expiry_Icn_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Lgs_Drv_Id {
            get {
                return this.Lgs_Drv_IdField;
            }
            set {
                if ((this.Lgs_Drv_IdField.Equals(value) != true)) {
                    this.Lgs_Drv_IdField = value;
                    this.RaisePropertyChanged("Lgs_Drv_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Drv_License_Num {
            get {
                return this.Lgs_Drv_License_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Drv_License_NumField, value) != true)) {
                    this.Lgs_Drv_License_NumField = value;
                    this.RaisePropertyChanged("Lgs_Drv_License_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Drv_Name_A {
            get {
                return this.Lgs_Drv_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Drv_Name_AField, value) != true)) {
                    this.Lgs_Drv_Name_AField = value;
                    this.RaisePropertyChanged("Lgs_Drv_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Drv_Name_E {
            get {
                return this.Lgs_Drv_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Drv_Name_EField, value) != true)) {
                    this.Lgs_Drv_Name_EField = value;
                    this.RaisePropertyChanged("Lgs_Drv_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Drv_Nt_Num {
            get {
                return this.Lgs_Drv_Nt_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Drv_Nt_NumField, value) != true)) {
                    this.Lgs_Drv_Nt_NumField = value;
                    this.RaisePropertyChanged("Lgs_Drv_Nt_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Lgs_Drv_Num {
            get {
                return this.Lgs_Drv_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Lgs_Drv_NumField, value) != true)) {
                    this.Lgs_Drv_NumField = value;
                    this.RaisePropertyChanged("Lgs_Drv_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.LgsLgsService.LgsDriversPhone> ObsLgsDriversPhone {
            get {
                return this.ObsLgsDriversPhoneField;
            }
            set {
                if ((object.ReferenceEquals(this.ObsLgsDriversPhoneField, value) != true)) {
                    this.ObsLgsDriversPhoneField = value;
                    this.RaisePropertyChanged("ObsLgsDriversPhone");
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

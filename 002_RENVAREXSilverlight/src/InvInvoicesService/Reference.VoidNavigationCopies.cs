namespace RENVAREX.Silverlight.InvInvoicesService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CmbSelectedList", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
    public class CmbSelectedList : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool IsEnableField;
        
        private bool IsReadOnlyField;
        
        private bool IsVisibileField;
        
        private string NameField;
        
        private int SelectedIdField;
        
        private int SelectedIndexField;
        
        private System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.InvInvoicesService.ListOfCombo> SelectedListField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsEnable {
            get {
                return this.IsEnableField;
            }
            set {
                if ((this.IsEnableField.Equals(value) != true)) {
                    this.IsEnableField = value;
                    this.RaisePropertyChanged("IsEnable");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsReadOnly {
            get {
                return this.IsReadOnlyField;
            }
            set {
                if ((this.IsReadOnlyField.Equals(value) != true)) {
                    this.IsReadOnlyField = value;
                    this.RaisePropertyChanged("IsReadOnly");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsVisibile {
            get {
                return this.IsVisibileField;
            }
            set {
                if ((this.IsVisibileField.Equals(value) != true)) {
                    this.IsVisibileField = value;
                    this.RaisePropertyChanged("IsVisibile");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SelectedId {
            get {
                return this.SelectedIdField;
            }
            set {
                if ((this.SelectedIdField.Equals(value) != true)) {
                    this.SelectedIdField = value;
                    this.RaisePropertyChanged("SelectedId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SelectedIndex {
            get {
                return this.SelectedIndexField;
            }
            set {
                if ((this.SelectedIndexField.Equals(value) != true)) {
                    this.SelectedIndexField = value;
                    this.RaisePropertyChanged("SelectedIndex");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.InvInvoicesService.ListOfCombo> SelectedList {
            get {
                return this.SelectedListField;
            }
            set {
                if ((object.ReferenceEquals(this.SelectedListField, value) != true)) {
                    this.SelectedListField = value;
                    this.RaisePropertyChanged("SelectedList");
                }
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InvoicesD_Void", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database.OtherEntities")]
    public class InvoicesD_Void : RENVAREX.Silverlight.InvInvoicesService.InvoicesD_Items {
        
        private string Inv_DateField;
        
        private string Inv_NumField;
        
        private string Inv_TypeField;
        
        private string StatusField;
        
        private string Unit_Name_AField;
        
        private string Unit_Name_EField;
        
        private string User_DateField;
        
        private string User_NameField;
        
        private string User_TimeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Inv_Date {
            get {
                return this.Inv_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Inv_DateField, value) != true)) {
                    this.Inv_DateField = value;
                    this.RaisePropertyChanged("Inv_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Inv_Num {
            get {
                return this.Inv_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Inv_NumField, value) != true)) {
                    this.Inv_NumField = value;
                    this.RaisePropertyChanged("Inv_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Inv_Type {
            get {
                return this.Inv_TypeField;
            }
            set {
                if ((object.ReferenceEquals(this.Inv_TypeField, value) != true)) {
                    this.Inv_TypeField = value;
                    this.RaisePropertyChanged("Inv_Type");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Status {
            get {
                return this.StatusField;
            }
            set {
                if ((object.ReferenceEquals(this.StatusField, value) != true)) {
                    this.StatusField = value;
                    this.RaisePropertyChanged("Status");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string User_Date {
            get {
                return this.User_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.User_DateField, value) != true)) {
                    this.User_DateField = value;
                    this.RaisePropertyChanged("User_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string User_Name {
            get {
                return this.User_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.User_NameField, value) != true)) {
                    this.User_NameField = value;
                    this.RaisePropertyChanged("User_Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string User_Time {
            get {
                return this.User_TimeField;
            }
            set {
                if ((object.ReferenceEquals(this.User_TimeField, value) != true)) {
                    this.User_TimeField = value;
                    this.RaisePropertyChanged("User_Time");
                }
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ParaNavigationInvoice", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database.OtherEntities")]
    public class ParaNavigationInvoice : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string BrnchIdField;
        
        private string InvNumField;
        
        private string NvValueField;
        
        private string SalesManIdField;
        
        private string StorIdField;
        
        private string StorId2Field;
        
        private int VchrTypeIdField;
        
        private decimal YearIdField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BrnchId {
            get {
                return this.BrnchIdField;
            }
            set {
                if ((object.ReferenceEquals(this.BrnchIdField, value) != true)) {
                    this.BrnchIdField = value;
                    this.RaisePropertyChanged("BrnchId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InvNum {
            get {
                return this.InvNumField;
            }
            set {
                if ((object.ReferenceEquals(this.InvNumField, value) != true)) {
                    this.InvNumField = value;
                    this.RaisePropertyChanged("InvNum");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NvValue {
            get {
                return this.NvValueField;
            }
            set {
                if ((object.ReferenceEquals(this.NvValueField, value) != true)) {
                    this.NvValueField = value;
                    this.RaisePropertyChanged("NvValue");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SalesManId {
            get {
                return this.SalesManIdField;
            }
            set {
                if ((object.ReferenceEquals(this.SalesManIdField, value) != true)) {
                    this.SalesManIdField = value;
                    this.RaisePropertyChanged("SalesManId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StorId {
            get {
                return this.StorIdField;
            }
            set {
                if ((object.ReferenceEquals(this.StorIdField, value) != true)) {
                    this.StorIdField = value;
                    this.RaisePropertyChanged("StorId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StorId2 {
            get {
                return this.StorId2Field;
            }
            set {
                if ((object.ReferenceEquals(this.StorId2Field, value) != true)) {
                    this.StorId2Field = value;
                    this.RaisePropertyChanged("StorId2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int VchrTypeId {
            get {
                return this.VchrTypeIdField;
            }
            set {
                if ((this.VchrTypeIdField.Equals(value) != true)) {
                    this.VchrTypeIdField = value;
                    this.RaisePropertyChanged("VchrTypeId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal YearId {
            get {
                return this.YearIdField;
            }
            set {
                if ((this.YearIdField.Equals(value) != true)) {
                    this.YearIdField = value;
                    this.RaisePropertyChanged("YearId");
                }
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReportSetting", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database.OtherEntities")]
    public class ReportSetting : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Repd_Set_Col_In_Db_AField;
        
        private string Repd_Set_Col_In_Db_EField;
        
        private string Repd_Set_Col_VisiableField;
        
        private string Repd_Set_Display_Name_AField;
        
        private string Repd_Set_Display_Name_EField;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Repd_Set_Col_In_Db_A {
            get {
                return this.Repd_Set_Col_In_Db_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Repd_Set_Col_In_Db_AField, value) != true)) {
                    this.Repd_Set_Col_In_Db_AField = value;
                    this.RaisePropertyChanged("Repd_Set_Col_In_Db_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Repd_Set_Col_In_Db_E {
            get {
                return this.Repd_Set_Col_In_Db_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Repd_Set_Col_In_Db_EField, value) != true)) {
                    this.Repd_Set_Col_In_Db_EField = value;
                    this.RaisePropertyChanged("Repd_Set_Col_In_Db_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Repd_Set_Col_Visiable {
            get {
                return this.Repd_Set_Col_VisiableField;
            }
            set {
                if ((object.ReferenceEquals(this.Repd_Set_Col_VisiableField, value) != true)) {
                    this.Repd_Set_Col_VisiableField = value;
                    this.RaisePropertyChanged("Repd_Set_Col_Visiable");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Repd_Set_Display_Name_A {
            get {
                return this.Repd_Set_Display_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Repd_Set_Display_Name_AField, value) != true)) {
                    this.Repd_Set_Display_Name_AField = value;
                    this.RaisePropertyChanged("Repd_Set_Display_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Repd_Set_Display_Name_E {
            get {
                return this.Repd_Set_Display_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Repd_Set_Display_Name_EField, value) != true)) {
                    this.Repd_Set_Display_Name_EField = value;
                    this.RaisePropertyChanged("Repd_Set_Display_Name_E");
                }
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

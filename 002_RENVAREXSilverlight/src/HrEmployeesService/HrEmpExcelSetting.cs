namespace RENVAREX.Silverlight.HrEmployeesService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HrEmpExcelSetting", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.HR")]
    public class HrEmpExcelSetting : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int Enable_FlagField;
        
        private string Excel_FieldField;
        
        private decimal Field_IdField;
        
        private string Field_NameField;
        
        private string Field_Name_AField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Enable_Flag {
            get {
                return this.Enable_FlagField;
            }
            set {
                if ((this.Enable_FlagField.Equals(value) != true)) {
                    this.Enable_FlagField = value;
                    this.RaisePropertyChanged("Enable_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Excel_Field {
            get {
                return this.Excel_FieldField;
            }
            set {
                if ((object.ReferenceEquals(this.Excel_FieldField, value) != true)) {
                    this.Excel_FieldField = value;
                    this.RaisePropertyChanged("Excel_Field");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Field_Id {
            get {
                return this.Field_IdField;
            }
            set {
                if ((this.Field_IdField.Equals(value) != true)) {
                    this.Field_IdField = value;
                    this.RaisePropertyChanged("Field_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Field_Name {
            get {
                return this.Field_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Field_NameField, value) != true)) {
                    this.Field_NameField = value;
                    this.RaisePropertyChanged("Field_Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Field_Name_A {
            get {
                return this.Field_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Field_Name_AField, value) != true)) {
                    this.Field_Name_AField = value;
                    this.RaisePropertyChanged("Field_Name_A");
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

namespace RENVAREX.Silverlight.HosHospitalService4 {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    using System;
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HosSections", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.HOS")]
    public partial class HosSections : object, System.ComponentModel.INotifyPropertyChanged {
        private string Creation_DateField;
        private string Sctn_ClassField;
        private string Sctn_DevicesField;
        private string Sctn_FurnitureField;
        private System.Nullable<decimal> Sctn_IdField;
        private string Sctn_Name_AField;
        private string Sctn_Name_EField;
        private System.Nullable<int> Sctn_NumField;
        private string Sctn_ToolsField;
        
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
        public string Sctn_Class {
            get {
                return this.Sctn_ClassField;
            }
            set {
                if ((object.ReferenceEquals(this.Sctn_ClassField, value) != true)) {
                    this.Sctn_ClassField = value;
                    this.RaisePropertyChanged("Sctn_Class");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Sctn_Devices {
            get {
                return this.Sctn_DevicesField;
            }
            set {
                if ((object.ReferenceEquals(this.Sctn_DevicesField, value) != true)) {
                    this.Sctn_DevicesField = value;
                    this.RaisePropertyChanged("Sctn_Devices");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Sctn_Furniture {
            get {
                return this.Sctn_FurnitureField;
            }
            set {
                if ((object.ReferenceEquals(this.Sctn_FurnitureField, value) != true)) {
                    this.Sctn_FurnitureField = value;
                    this.RaisePropertyChanged("Sctn_Furniture");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Sctn_Id {
            get {
                return this.Sctn_IdField;
            }
            set {
                if ((this.Sctn_IdField.Equals(value) != true)) {
                    this.Sctn_IdField = value;
                    this.RaisePropertyChanged("Sctn_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Sctn_Name_A {
            get {
                return this.Sctn_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Sctn_Name_AField, value) != true)) {
                    this.Sctn_Name_AField = value;
                    this.RaisePropertyChanged("Sctn_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Sctn_Name_E {
            get {
                return this.Sctn_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Sctn_Name_EField, value) != true)) {
                    this.Sctn_Name_EField = value;
                    this.RaisePropertyChanged("Sctn_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Sctn_Num {
            get {
                return this.Sctn_NumField;
            }
            set {
                if ((this.Sctn_NumField.Equals(value) != true)) {
                    this.Sctn_NumField = value;
                    this.RaisePropertyChanged("Sctn_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Sctn_Tools {
            get {
                return this.Sctn_ToolsField;
            }
            set {
                if ((object.ReferenceEquals(this.Sctn_ToolsField, value) != true)) {
                    this.Sctn_ToolsField = value;
                    this.RaisePropertyChanged("Sctn_Tools");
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

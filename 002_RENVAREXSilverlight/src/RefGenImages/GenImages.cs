namespace RENVAREX.Silverlight.RefGenImages {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GenImages", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Reference")]
    public partial class GenImages : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string App_NameField;
        
        private string App_Sub_NameField;
        
        private System.Nullable<decimal> IdField;
        
        private System.Nullable<System.DateTime> Img_Get_DateField;
        
        private System.Nullable<int> Img_HeightField;
        
        private System.Nullable<decimal> Img_IdField;
        
        private byte[] Img_ImageField;
        
        private System.Nullable<int> Img_LengthField;
        
        private string Img_NameField;
        
        private string Img_NotesField;
        
        private string Img_StatusField;
        
        private string Img_TypeField;
        
        private System.Nullable<int> Img_WidthField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string App_Name {
            get {
                return this.App_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.App_NameField, value) != true)) {
                    this.App_NameField = value;
                    this.RaisePropertyChanged("App_Name");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string App_Sub_Name {
            get {
                return this.App_Sub_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.App_Sub_NameField, value) != true)) {
                    this.App_Sub_NameField = value;
                    this.RaisePropertyChanged("App_Sub_Name");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Id {
            get {
                return this.IdField;
            }
            set {
                if ((this.IdField.Equals(value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Img_Get_Date {
            get {
                return this.Img_Get_DateField;
            }
            set {
                if ((this.Img_Get_DateField.Equals(value) != true)) {
                    this.Img_Get_DateField = value;
                    this.RaisePropertyChanged("Img_Get_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Img_Height {
            get {
                return this.Img_HeightField;
            }
            set {
                if ((this.Img_HeightField.Equals(value) != true)) {
                    this.Img_HeightField = value;
                    this.RaisePropertyChanged("Img_Height");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Img_Id {
            get {
                return this.Img_IdField;
            }
            set {
                if ((this.Img_IdField.Equals(value) != true)) {
                    this.Img_IdField = value;
                    this.RaisePropertyChanged("Img_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Img_Image {
            get {
                return this.Img_ImageField;
            }
            set {
                if ((object.ReferenceEquals(this.Img_ImageField, value) != true)) {
                    this.Img_ImageField = value;
                    this.RaisePropertyChanged("Img_Image");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Img_Length {
            get {
                return this.Img_LengthField;
            }
            set {
                if ((this.Img_LengthField.Equals(value) != true)) {
                    this.Img_LengthField = value;
                    this.RaisePropertyChanged("Img_Length");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Img_Name {
            get {
                return this.Img_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Img_NameField, value) != true)) {
                    this.Img_NameField = value;
                    this.RaisePropertyChanged("Img_Name");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Img_Notes {
            get {
                return this.Img_NotesField;
            }
            set {
                if ((object.ReferenceEquals(this.Img_NotesField, value) != true)) {
                    this.Img_NotesField = value;
                    this.RaisePropertyChanged("Img_Notes");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Img_Status {
            get {
                return this.Img_StatusField;
            }
            set {
                if ((object.ReferenceEquals(this.Img_StatusField, value) != true)) {
                    this.Img_StatusField = value;
                    this.RaisePropertyChanged("Img_Status");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Img_Type {
            get {
                return this.Img_TypeField;
            }
            set {
                if ((object.ReferenceEquals(this.Img_TypeField, value) != true)) {
                    this.Img_TypeField = value;
                    this.RaisePropertyChanged("Img_Type");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Img_Width {
            get {
                return this.Img_WidthField;
            }
            set {
                if ((this.Img_WidthField.Equals(value) != true)) {
                    this.Img_WidthField = value;
                    this.RaisePropertyChanged("Img_Width");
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

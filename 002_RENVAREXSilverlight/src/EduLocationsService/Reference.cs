/*
 * Carries location detail records, location account records and deleted-entity information between
 * this client and a service as data contracts. The data contract serializer reads and writes them
 * by property name, under the contract name and namespace attached to each class. Every property
 * setter stores the new value only when it counts as different, then raises PropertyChanged with
 * the property's name so bound UI refreshes. Strings are compared by reference and nullable
 * numbers by value. The three classes keep no shared state and have no required call order.
 */
namespace RENVAREX.Silverlight.EduLocationsService {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="EduLocationsD", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.EDU")]
    public partial class EduLocationsD : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Lctn_Id in this class has the same name and type as Locations_Acc.Lctn_Id. No code here
        /// keeps the two in step.
        /// </summary>
        private System.Nullable<decimal> Lctn_D_IdField;
        
        /// <summary>
        /// Mail, phone, names and number are plain strings with no format check. Whatever the
        /// service sends, including empty strings, is stored as is.
        /// </summary>
        private string Lctn_D_MailField;
        
        private string Lctn_D_Name_AField;
        
        private string Lctn_D_Name_EField;
        
        private string Lctn_D_NumField;
        
        private string Lctn_D_PhoneField;
        
        private System.Nullable<decimal> Lctn_IdField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lctn_D_Id {
            get {
                return this.Lctn_D_IdField;
            }
            set {
                // Nullable decimal equality: assigning the same id, or 4.0 over 4, raises nothing,
                // and null over null raises nothing.
                if ((this.Lctn_D_IdField.Equals(value) != true)) {
                    this.Lctn_D_IdField = value;
                    this.RaisePropertyChanged("Lctn_D_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Lctn_D_Mail {
            get {
                return this.Lctn_D_MailField;
            }
            set {
                // A reference comparison, so a new string with the same address text still
                // replaces the field and notifies.
                if ((object.ReferenceEquals(this.Lctn_D_MailField, value) != true)) {
                    this.Lctn_D_MailField = value;
                    this.RaisePropertyChanged("Lctn_D_Mail");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Lctn_D_Name_A {
            get {
                return this.Lctn_D_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Lctn_D_Name_AField, value) != true)) {
                    this.Lctn_D_Name_AField = value;
                    this.RaisePropertyChanged("Lctn_D_Name_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Lctn_D_Name_E {
            get {
                return this.Lctn_D_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Lctn_D_Name_EField, value) != true)) {
                    this.Lctn_D_Name_EField = value;
                    this.RaisePropertyChanged("Lctn_D_Name_E");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Lctn_D_Num {
            get {
                return this.Lctn_D_NumField;
            }
            set {
                // Lctn_D_Num is text, not a number. Leading zeros and letters are kept unchanged.
                if ((object.ReferenceEquals(this.Lctn_D_NumField, value) != true)) {
                    this.Lctn_D_NumField = value;
                    this.RaisePropertyChanged("Lctn_D_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Lctn_D_Phone {
            get {
                return this.Lctn_D_PhoneField;
            }
            set {
                if ((object.ReferenceEquals(this.Lctn_D_PhoneField, value) != true)) {
                    this.Lctn_D_PhoneField = value;
                    this.RaisePropertyChanged("Lctn_D_Phone");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lctn_Id {
            get {
                return this.Lctn_IdField;
            }
            set {
                if ((this.Lctn_IdField.Equals(value) != true)) {
                    this.Lctn_IdField = value;
                    this.RaisePropertyChanged("Lctn_Id");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // The handler is copied locally so that a subscriber detaching on another thread
            // between the null check and the call cannot cause a NullReferenceException.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="DeletedEntityInfo", Namespace="http://schemas.datacontract.org/2004/07/HIT")]
    public partial class DeletedEntityInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// This class has the same contract name and namespace as DeletedEntityInfo in
        /// EduInstalmentDService, so the two look the same on the wire. They are still distinct CLR
        /// types, and one cannot be passed where the other is expected. ColumnData is non-nullable
        /// and starts at 0.
        /// </summary>
        private decimal ColumnDataField;
        
        private string ColumnNameField;
        
        private string EntityNameField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ColumnData {
            get {
                return this.ColumnDataField;
            }
            set {
                // No event fires when the new decimal equals the current one; 0 over a fresh
                // instance's 0 is a no-op.
                if ((this.ColumnDataField.Equals(value) != true)) {
                    this.ColumnDataField = value;
                    this.RaisePropertyChanged("ColumnData");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ColumnName {
            get {
                return this.ColumnNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ColumnNameField, value) != true)) {
                    this.ColumnNameField = value;
                    this.RaisePropertyChanged("ColumnName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EntityName {
            get {
                return this.EntityNameField;
            }
            set {
                if ((object.ReferenceEquals(this.EntityNameField, value) != true)) {
                    this.EntityNameField = value;
                    this.RaisePropertyChanged("EntityName");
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
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="Locations_Acc", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
    public partial class Locations_Acc : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Acc_Id and Acc_Name_A are carried next to the location fields. Nothing here checks that
        /// they match an actual account.
        /// </summary>
        private System.Nullable<decimal> Acc_IdField;
        
        private string Acc_Name_AField;
        
        private System.Nullable<decimal> Com_Id_Edu_Lctn_TypeField;
        
        private string Lctn_EmailField;
        
        /// <summary>
        /// An int flag with no range check, so values other than 0 or 1 are accepted and sent
        /// unchanged.
        /// </summary>
        private System.Nullable<int> Lctn_Enable_FlagField;
        
        private System.Nullable<decimal> Lctn_IdField;
        
        private string Lctn_Name_AField;
        
        private string Lctn_Name_EField;
        
        private string Lctn_NumField;
        
        /// <summary>
        /// The percentage is a nullable decimal with no bounds, so negative values or values above
        /// 100 pass through. Because decimal equality ignores scale, 12.5 over 12.50 raises no
        /// event.
        /// </summary>
        private System.Nullable<decimal> Lctn_PercentageField;
        
        private string Lctn_PhoneField;
        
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
        public System.Nullable<decimal> Com_Id_Edu_Lctn_Type {
            get {
                return this.Com_Id_Edu_Lctn_TypeField;
            }
            set {
                // Value comparison: only a different number, or a switch between null and a value,
                // notifies.
                if ((this.Com_Id_Edu_Lctn_TypeField.Equals(value) != true)) {
                    this.Com_Id_Edu_Lctn_TypeField = value;
                    this.RaisePropertyChanged("Com_Id_Edu_Lctn_Type");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Lctn_Email {
            get {
                return this.Lctn_EmailField;
            }
            set {
                if ((object.ReferenceEquals(this.Lctn_EmailField, value) != true)) {
                    this.Lctn_EmailField = value;
                    this.RaisePropertyChanged("Lctn_Email");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Lctn_Enable_Flag {
            get {
                return this.Lctn_Enable_FlagField;
            }
            set {
                // Null to 1 raises the event, and 1 to 1 does not.
                if ((this.Lctn_Enable_FlagField.Equals(value) != true)) {
                    this.Lctn_Enable_FlagField = value;
                    this.RaisePropertyChanged("Lctn_Enable_Flag");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lctn_Id {
            get {
                return this.Lctn_IdField;
            }
            set {
                if ((this.Lctn_IdField.Equals(value) != true)) {
                    this.Lctn_IdField = value;
                    this.RaisePropertyChanged("Lctn_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Lctn_Name_A {
            get {
                return this.Lctn_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Lctn_Name_AField, value) != true)) {
                    this.Lctn_Name_AField = value;
                    this.RaisePropertyChanged("Lctn_Name_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Lctn_Name_E {
            get {
                return this.Lctn_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Lctn_Name_EField, value) != true)) {
                    this.Lctn_Name_EField = value;
                    this.RaisePropertyChanged("Lctn_Name_E");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Lctn_Num {
            get {
                return this.Lctn_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Lctn_NumField, value) != true)) {
                    this.Lctn_NumField = value;
                    this.RaisePropertyChanged("Lctn_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lctn_Percentage {
            get {
                return this.Lctn_PercentageField;
            }
            set {
                // The scale of the first stored value is kept whenever an equal value with a
                // different scale is assigned later, for example 10 staying 10 when 10.00 arrives.
                if ((this.Lctn_PercentageField.Equals(value) != true)) {
                    this.Lctn_PercentageField = value;
                    this.RaisePropertyChanged("Lctn_Percentage");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Lctn_Phone {
            get {
                return this.Lctn_PhoneField;
            }
            set {
                if ((object.ReferenceEquals(this.Lctn_PhoneField, value) != true)) {
                    this.Lctn_PhoneField = value;
                    this.RaisePropertyChanged("Lctn_Phone");
                }
            }
        }
        
        /// <summary>
        /// Listeners receive one notification per real change, on the thread that ran the setter.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

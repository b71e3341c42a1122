/*
 * Carries instalment, payment, receipt, lookup-list and deleted-entity records between this client
 * and a service as data contracts. The data contract serializer reads and writes them by property
 * name, under the contract name and namespace set on each class. Each property setter writes its
 * backing field only when the incoming value counts as different, then raises PropertyChanged with
 * that property's name so bound UI refreshes. String and dictionary properties are compared by
 * reference and nullable numbers by value, which decides when an assignment notifies. The classes
 * share no state and need no call order; each instance is a standalone bag of values.
 */
namespace RENVAREX.Silverlight.EduInstalmentDService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="ListOfCombo", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
    public partial class ListOfCombo : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// The DataMember attributes sit on the properties, not on these fields, so the serializer
        /// reads and writes through the public accessors. The wire element names come from the
        /// property names, which means renaming a property breaks the match with the service
        /// contract.
        /// </summary>
        private string EntityNameField;
        
        /// <summary>
        /// Null here means the value was absent or sent as nil, and is kept distinct from 0. Code
        /// reading Id must check HasValue before using Value.
        /// </summary>
        private System.Nullable<decimal> IdField;
        
        private string IdNameField;
        
        private string NameAField;
        
        private string NameEField;
        
        private System.Nullable<int> NumField;
        
        /// <summary>
        /// May be null when the service sends none. When present, the serializer carries it as a
        /// list of key/value pairs, and duplicate keys cannot exist within it.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, string> OtherField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EntityName {
            get {
                return this.EntityNameField;
            }
            set {
                // ReferenceEquals checks identity, not text. Assigning a different string instance
                // with the same characters still replaces the field and raises the event.
                // Assigning the same instance, or null over null, does nothing.
                if ((object.ReferenceEquals(this.EntityNameField, value) != true)) {
                    this.EntityNameField = value;
                    this.RaisePropertyChanged("EntityName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Id {
            get {
                return this.IdField;
            }
            set {
                // Nullable Equals compares by value. Null to null and 5 to 5 raise nothing, while
                // 5 to null raises. For decimals, 1.0m equals 1.00m, so that assignment is skipped
                // and the field keeps the old scale of 1.0.
                if ((this.IdField.Equals(value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IdName {
            get {
                return this.IdNameField;
            }
            set {
                if ((object.ReferenceEquals(this.IdNameField, value) != true)) {
                    this.IdNameField = value;
                    this.RaisePropertyChanged("IdName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NameA {
            get {
                return this.NameAField;
            }
            set {
                if ((object.ReferenceEquals(this.NameAField, value) != true)) {
                    this.NameAField = value;
                    this.RaisePropertyChanged("NameA");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NameE {
            get {
                return this.NameEField;
            }
            set {
                if ((object.ReferenceEquals(this.NameEField, value) != true)) {
                    this.NameEField = value;
                    this.RaisePropertyChanged("NameE");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Num {
            get {
                return this.NumField;
            }
            set {
                // Same value check for a nullable int: the event fires only when HasValue changes
                // or the number itself changes.
                if ((this.NumField.Equals(value) != true)) {
                    this.NumField = value;
                    this.RaisePropertyChanged("Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.Dictionary<string, string> Other {
            get {
                return this.OtherField;
            }
            set {
                // Only replacing the whole dictionary raises the event. Adding, removing or
                // changing entries inside the current dictionary notifies no one.
                if ((object.ReferenceEquals(this.OtherField, value) != true)) {
                    this.OtherField = value;
                    this.RaisePropertyChanged("Other");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // The handler is copied to a local before the null check. If the last subscriber
            // detaches on another thread between the check and the call, the invocation still uses
            // the non-null copy and cannot throw NullReferenceException.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                // The name is passed as a string literal, so bindings match it only while it
                // equals the property name exactly. Renaming a property means updating this
                // literal in its setter too.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="EduInstPayment", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.EDU")]
    public partial class EduInstPayment : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Dates travel as plain strings. Nothing here parses or validates them, so their format is
        /// whatever the service sends and accepts, and an empty or malformed value passes through
        /// unchanged.
        /// </summary>
        private string Creation_DateField;
        
        /// <summary>
        /// Shares its name and type with EduInstalmentD.Edu_Inst_D_Id. No code here links the two
        /// objects or keeps them in step.
        /// </summary>
        private System.Nullable<decimal> Edu_Inst_D_IdField;
        
        private string Edu_Inst_Pay_DateField;
        
        private System.Nullable<decimal> Edu_Inst_Pay_IdField;
        
        private string Edu_Inst_Pay_NumField;
        
        /// <summary>
        /// The amount is a double, unlike the decimal ids. Binary rounding applies: 0.1 + 0.2 does
        /// not equal 0.3, so storing a computed total over a typed 0.3 counts as a change and
        /// raises the event.
        /// </summary>
        private System.Nullable<double> Edu_Inst_Pay_PaymentField;
        
        /// <summary>
        /// Also present, under the same name and type, on EduReceipts.
        /// </summary>
        private System.Nullable<decimal> Vchr_IdField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Edu_Inst_D_Id {
            get {
                return this.Edu_Inst_D_IdField;
            }
            set {
                // A decimal id compared by value: 7 then 7 again raises nothing, and so does 7.0
                // over 7, because decimal equality ignores scale.
                if ((this.Edu_Inst_D_IdField.Equals(value) != true)) {
                    this.Edu_Inst_D_IdField = value;
                    this.RaisePropertyChanged("Edu_Inst_D_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Edu_Inst_Pay_Date {
            get {
                return this.Edu_Inst_Pay_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Edu_Inst_Pay_DateField, value) != true)) {
                    this.Edu_Inst_Pay_DateField = value;
                    this.RaisePropertyChanged("Edu_Inst_Pay_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Edu_Inst_Pay_Id {
            get {
                return this.Edu_Inst_Pay_IdField;
            }
            set {
                // The same value comparison guards the payment's own id. Reassigning the current
                // id does not notify.
                if ((this.Edu_Inst_Pay_IdField.Equals(value) != true)) {
                    this.Edu_Inst_Pay_IdField = value;
                    this.RaisePropertyChanged("Edu_Inst_Pay_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Edu_Inst_Pay_Num {
            get {
                return this.Edu_Inst_Pay_NumField;
            }
            set {
                // A reference comparison, so a rebuilt string with identical text still notifies
                // listeners.
                if ((object.ReferenceEquals(this.Edu_Inst_Pay_NumField, value) != true)) {
                    this.Edu_Inst_Pay_NumField = value;
                    this.RaisePropertyChanged("Edu_Inst_Pay_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Edu_Inst_Pay_Payment {
            get {
                return this.Edu_Inst_Pay_PaymentField;
            }
            set {
                // double.Equals treats NaN as equal to NaN, so assigning NaN twice raises the
                // event only once. Going from null to 0 does raise it, because HasValue changes.
                if ((this.Edu_Inst_Pay_PaymentField.Equals(value) != true)) {
                    this.Edu_Inst_Pay_PaymentField = value;
                    this.RaisePropertyChanged("Edu_Inst_Pay_Payment");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Vchr_Id {
            get {
                return this.Vchr_IdField;
            }
            set {
                if ((this.Vchr_IdField.Equals(value) != true)) {
                    this.Vchr_IdField = value;
                    this.RaisePropertyChanged("Vchr_Id");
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
    [global::System.Runtime.Serialization.DataContractAttribute(Name="EduInstalmentD", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.EDU")]
    public partial class EduInstalmentD : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// This class only holds the values. It computes no totals, applies no discount and checks
        /// nothing between the class ids, student ids and amounts below.
        /// </summary>
        private System.Nullable<decimal> Cls_Days_IdField;
        
        private System.Nullable<decimal> Cls_IdField;
        
        private System.Nullable<decimal> Cls_Pay_Days_IdField;
        
        private string Creation_DateField;
        
        private string Edu_Inst_D_DateField;
        
        private System.Nullable<decimal> Edu_Inst_D_IdField;
        
        /// <summary>
        /// Edu_Inst_D_Inst_Dis, Edu_Inst_D_Value and Edu_Inst_D_Value_Before_Dis are independent
        /// nullable doubles. Setting one never updates the others, so any arithmetic between them
        /// has to happen in the calling code.
        /// </summary>
        private System.Nullable<double> Edu_Inst_D_Inst_DisField;
        
        private string Edu_Inst_D_Next_Pay_DateField;
        
        private string Edu_Inst_D_NoteField;
        
        /// <summary>
        /// A nullable int with no range check, so any integer or null is accepted and sent on.
        /// </summary>
        private System.Nullable<int> Edu_Inst_D_Rem_FlagField;
        
        private System.Nullable<double> Edu_Inst_D_ValueField;
        
        private System.Nullable<double> Edu_Inst_D_Value_Before_DisField;
        
        private System.Nullable<decimal> Std_IdField;
        
        private System.Nullable<decimal> Std_Rgstr_IdField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cls_Days_Id {
            get {
                return this.Cls_Days_IdField;
            }
            set {
                // Each nullable decimal setter from here on uses the same value equality: repeated
                // or scale-only changes such as 3 and 3.00 raise no event.
                if ((this.Cls_Days_IdField.Equals(value) != true)) {
                    this.Cls_Days_IdField = value;
                    this.RaisePropertyChanged("Cls_Days_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cls_Id {
            get {
                return this.Cls_IdField;
            }
            set {
                if ((this.Cls_IdField.Equals(value) != true)) {
                    this.Cls_IdField = value;
                    this.RaisePropertyChanged("Cls_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cls_Pay_Days_Id {
            get {
                return this.Cls_Pay_Days_IdField;
            }
            set {
                if ((this.Cls_Pay_Days_IdField.Equals(value) != true)) {
                    this.Cls_Pay_Days_IdField = value;
                    this.RaisePropertyChanged("Cls_Pay_Days_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Creation_Date {
            get {
                return this.Creation_DateField;
            }
            set {
                // A reference comparison, unlike the value comparison used for the numeric
                // properties.
                if ((object.ReferenceEquals(this.Creation_DateField, value) != true)) {
                    this.Creation_DateField = value;
                    this.RaisePropertyChanged("Creation_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Edu_Inst_D_Date {
            get {
                return this.Edu_Inst_D_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Edu_Inst_D_DateField, value) != true)) {
                    this.Edu_Inst_D_DateField = value;
                    this.RaisePropertyChanged("Edu_Inst_D_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Edu_Inst_D_Id {
            get {
                return this.Edu_Inst_D_IdField;
            }
            set {
                if ((this.Edu_Inst_D_IdField.Equals(value) != true)) {
                    this.Edu_Inst_D_IdField = value;
                    this.RaisePropertyChanged("Edu_Inst_D_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Edu_Inst_D_Inst_Dis {
            get {
                return this.Edu_Inst_D_Inst_DisField;
            }
            set {
                if ((this.Edu_Inst_D_Inst_DisField.Equals(value) != true)) {
                    this.Edu_Inst_D_Inst_DisField = value;
                    this.RaisePropertyChanged("Edu_Inst_D_Inst_Dis");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Edu_Inst_D_Next_Pay_Date {
            get {
                return this.Edu_Inst_D_Next_Pay_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Edu_Inst_D_Next_Pay_DateField, value) != true)) {
                    this.Edu_Inst_D_Next_Pay_DateField = value;
                    this.RaisePropertyChanged("Edu_Inst_D_Next_Pay_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Edu_Inst_D_Note {
            get {
                return this.Edu_Inst_D_NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.Edu_Inst_D_NoteField, value) != true)) {
                    this.Edu_Inst_D_NoteField = value;
                    this.RaisePropertyChanged("Edu_Inst_D_Note");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Edu_Inst_D_Rem_Flag {
            get {
                return this.Edu_Inst_D_Rem_FlagField;
            }
            set {
                // Null to 0 raises the event because HasValue changes, but 0 to 0 does not.
                if ((this.Edu_Inst_D_Rem_FlagField.Equals(value) != true)) {
                    this.Edu_Inst_D_Rem_FlagField = value;
                    this.RaisePropertyChanged("Edu_Inst_D_Rem_Flag");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Edu_Inst_D_Value {
            get {
                return this.Edu_Inst_D_ValueField;
            }
            set {
                // The comparison is exact, so 100.0 and 100.00000000000001 count as different
                // values and trigger a notification.
                if ((this.Edu_Inst_D_ValueField.Equals(value) != true)) {
                    this.Edu_Inst_D_ValueField = value;
                    this.RaisePropertyChanged("Edu_Inst_D_Value");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Edu_Inst_D_Value_Before_Dis {
            get {
                return this.Edu_Inst_D_Value_Before_DisField;
            }
            set {
                // The setter keeps no link to Edu_Inst_D_Value, so changing one leaves the other
                // stale until it is set as well.
                if ((this.Edu_Inst_D_Value_Before_DisField.Equals(value) != true)) {
                    this.Edu_Inst_D_Value_Before_DisField = value;
                    this.RaisePropertyChanged("Edu_Inst_D_Value_Before_Dis");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Std_Id {
            get {
                return this.Std_IdField;
            }
            set {
                if ((this.Std_IdField.Equals(value) != true)) {
                    this.Std_IdField = value;
                    this.RaisePropertyChanged("Std_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Std_Rgstr_Id {
            get {
                return this.Std_Rgstr_IdField;
            }
            set {
                if ((this.Std_Rgstr_IdField.Equals(value) != true)) {
                    this.Std_Rgstr_IdField = value;
                    this.RaisePropertyChanged("Std_Rgstr_Id");
                }
            }
        }
        
        /// <summary>
        /// Fired synchronously on the thread that calls the setter, including when the serializer
        /// fills a new instance.
        /// </summary>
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
    [global::System.Runtime.Serialization.DataContractAttribute(Name="EduReceipts", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
    public partial class EduReceipts : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Amount is a nullable double, while Vchr_Id is a decimal. The same voucher id kept
        /// elsewhere compares exactly only because both sides use decimal.
        /// </summary>
        private System.Nullable<double> AmountField;
        
        private string Vchr_DateField;
        
        private System.Nullable<decimal> Vchr_IdField;
        
        private string Vchr_NumField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Amount {
            get {
                return this.AmountField;
            }
            set {
                // Value comparison: null to null or an equal amount raises nothing.
                if ((this.AmountField.Equals(value) != true)) {
                    this.AmountField = value;
                    this.RaisePropertyChanged("Amount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Vchr_Date {
            get {
                return this.Vchr_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Vchr_DateField, value) != true)) {
                    this.Vchr_DateField = value;
                    this.RaisePropertyChanged("Vchr_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Vchr_Id {
            get {
                return this.Vchr_IdField;
            }
            set {
                if ((this.Vchr_IdField.Equals(value) != true)) {
                    this.Vchr_IdField = value;
                    this.RaisePropertyChanged("Vchr_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Vchr_Num {
            get {
                return this.Vchr_NumField;
            }
            set {
                // A string number compared by reference, so "0012" built anew still notifies even
                // when the text is unchanged.
                if ((object.ReferenceEquals(this.Vchr_NumField, value) != true)) {
                    this.Vchr_NumField = value;
                    this.RaisePropertyChanged("Vchr_Num");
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
    [global::System.Runtime.Serialization.DataContractAttribute(Name="DeletedEntityInfo", Namespace="http://schemas.datacontract.org/2004/07/HIT")]
    public partial class DeletedEntityInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// ColumnData is a plain decimal, not nullable, so it can never be null. A new instance
        /// holds 0, and setting 0 on it raises no event.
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
                // decimal.Equals ignores scale, so 5m to 5.0m is treated as no change.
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
                // Together with EntityName, this field is carried as given. Nothing here checks
                // that the name refers to an existing column or entity.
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
}

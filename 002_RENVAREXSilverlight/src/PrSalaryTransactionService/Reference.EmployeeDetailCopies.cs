/*
 * Defines data contracts for HR records that each carry an Emp_Id: disciplinary and thanks books,
 * children, department assignments, languages, relatives and shift assignments.
 * DataContractSerializer reads and writes them under the contract Name and XML namespace in each
 * class attribute. Every type keeps private backing fields behind [DataMember] properties. Each
 * setter compares the incoming value with the stored one, assigns it only when it differs, and
 * then calls RaisePropertyChanged, which passes the property name to any PropertyChanged
 * listeners. The types share no state; HrEmpDepartments and HrEmpShifts also hold nested
 * HrDepartments, HrSections and HrShifts objects, which are serialized inline as child elements.
 */
namespace RENVAREX.Silverlight.PrSalaryTransactionService {
    
    
    /// <summary>
    /// DebuggerStepThrough makes the debugger step over these accessors. Breakpoints placed inside
    /// them are not renvarex while stepping.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HrEmpBooksPunishs", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.HR")]
    public class HrEmpBooksPunishs : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Backing fields are listed alphabetically, the same order DataContractSerializer uses for
        /// members without an explicit Order. Nullable fields start as null, and DataMember
        /// defaults to IsRequired false, so a member missing from the incoming XML leaves its field
        /// null.
        /// </summary>
        private System.Nullable<decimal> Absnt_No_Of_Time_IdField;
        
        /// <summary>
        /// Dates are held as plain strings. Nothing in this type parses or validates them, so the
        /// text is whatever the service sends, and two spellings of the same day count as different
        /// values.
        /// </summary>
        private string Book_DateField;
        
        /// <summary>
        /// Identifiers are decimal rather than integer types, so a fractional value such as 1.5 is
        /// accepted and stored unchanged; nothing here rejects it.
        /// </summary>
        private System.Nullable<decimal> Book_IdField;
        
        private string Book_NotesField;
        
        private string Book_NumField;
        
        private string Book_Punish_SourceField;
        
        private System.Nullable<decimal> Book_Type_IdField;
        
        private string Book_Type_Name_AField;
        
        /// <summary>
        /// Discount_Amount is a double, unlike the decimal identifiers, so a value such as 0.1 is
        /// held only approximately in binary floating point.
        /// </summary>
        private System.Nullable<double> Discount_AmountField;
        
        private System.Nullable<double> Discount_DaysField;
        
        /// <summary>
        /// Emp_Full_Name and Emp_Num sit beside Emp_Id with no link between the setters, so
        /// changing Emp_Id leaves the stored name and number as they were.
        /// </summary>
        private string Emp_Full_NameField;
        
        private System.Nullable<decimal> Emp_IdField;
        
        private string Emp_NumField;
        
        private string His_StatusField;
        
        private System.Nullable<decimal> Late_No_Of_Time_IdField;
        
        /// <summary>
        /// DataMember has no Name here, so the XML element is called Absnt_No_Of_Time_Id. Renaming
        /// the property changes the wire name, and the service's element would then no longer be
        /// read into it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Absnt_No_Of_Time_Id {
            get {
                // The getter returns the stored field with no computation, so reading a property
                // never raises PropertyChanged.
                return this.Absnt_No_Of_Time_IdField;
            }
            set {
                // Nullable<decimal>.Equals returns true when both sides are null or both hold
                // numerically equal decimals. So assigning null over null, or 5.00m over 5m, is
                // skipped entirely: no event fires, and the stored value keeps the scale of 5m.
                if ((this.Absnt_No_Of_Time_IdField.Equals(value) != true)) {
                    // The field is assigned before the event is raised, so handlers that read
                    // Absnt_No_Of_Time_Id see the new value.
                    this.Absnt_No_Of_Time_IdField = value;
                    // This string must match the property name exactly, because listeners look
                    // properties up by it. A misspelling still compiles, but notification for this
                    // property stops working.
                    this.RaisePropertyChanged("Absnt_No_Of_Time_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Book_Date {
            get {
                return this.Book_DateField;
            }
            set {
                // Strings are compared by reference, not by content. A new string instance with
                // the same text as the current one replaces the field and raises Book_Date, while
                // assigning null over null does nothing.
                if ((object.ReferenceEquals(this.Book_DateField, value) != true)) {
                    this.Book_DateField = value;
                    this.RaisePropertyChanged("Book_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Book_Id {
            get {
                return this.Book_IdField;
            }
            set {
                // A null Nullable<decimal> is not equal to 0, so changing Book_Id from null to 0
                // counts as a change and raises Book_Id.
                if ((this.Book_IdField.Equals(value) != true)) {
                    this.Book_IdField = value;
                    this.RaisePropertyChanged("Book_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Book_Notes {
            get {
                return this.Book_NotesField;
            }
            set {
                if ((object.ReferenceEquals(this.Book_NotesField, value) != true)) {
                    this.Book_NotesField = value;
                    this.RaisePropertyChanged("Book_Notes");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Book_Num {
            get {
                return this.Book_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Book_NumField, value) != true)) {
                    this.Book_NumField = value;
                    this.RaisePropertyChanged("Book_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Book_Punish_Source {
            get {
                return this.Book_Punish_SourceField;
            }
            set {
                if ((object.ReferenceEquals(this.Book_Punish_SourceField, value) != true)) {
                    this.Book_Punish_SourceField = value;
                    this.RaisePropertyChanged("Book_Punish_Source");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Book_Type_Id {
            get {
                return this.Book_Type_IdField;
            }
            set {
                if ((this.Book_Type_IdField.Equals(value) != true)) {
                    this.Book_Type_IdField = value;
                    this.RaisePropertyChanged("Book_Type_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Book_Type_Name_A {
            get {
                return this.Book_Type_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Book_Type_Name_AField, value) != true)) {
                    this.Book_Type_Name_AField = value;
                    this.RaisePropertyChanged("Book_Type_Name_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Discount_Amount {
            get {
                return this.Discount_AmountField;
            }
            set {
                // For Nullable<double>, Equals treats NaN as equal to NaN and 0.0 as equal to
                // -0.0. Setting NaN twice raises the event once, and assigning -0.0 over 0.0 keeps
                // 0.0 with no notification.
                if ((this.Discount_AmountField.Equals(value) != true)) {
                    this.Discount_AmountField = value;
                    this.RaisePropertyChanged("Discount_Amount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Discount_Days {
            get {
                return this.Discount_DaysField;
            }
            set {
                // The setter does no rounding, so a fractional count such as 0.5 is stored exactly
                // as given.
                if ((this.Discount_DaysField.Equals(value) != true)) {
                    this.Discount_DaysField = value;
                    this.RaisePropertyChanged("Discount_Days");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Emp_Full_Name {
            get {
                return this.Emp_Full_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Emp_Full_NameField, value) != true)) {
                    this.Emp_Full_NameField = value;
                    this.RaisePropertyChanged("Emp_Full_Name");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Emp_Id {
            get {
                return this.Emp_IdField;
            }
            set {
                if ((this.Emp_IdField.Equals(value) != true)) {
                    this.Emp_IdField = value;
                    this.RaisePropertyChanged("Emp_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Emp_Num {
            get {
                return this.Emp_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Emp_NumField, value) != true)) {
                    this.Emp_NumField = value;
                    this.RaisePropertyChanged("Emp_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string His_Status {
            get {
                return this.His_StatusField;
            }
            set {
                // His_Status, present in every type here, is a free string; the setter does not
                // restrict it to any set of values.
                if ((object.ReferenceEquals(this.His_StatusField, value) != true)) {
                    this.His_StatusField = value;
                    this.RaisePropertyChanged("His_Status");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Late_No_Of_Time_Id {
            get {
                return this.Late_No_Of_Time_IdField;
            }
            set {
                if ((this.Late_No_Of_Time_IdField.Equals(value) != true)) {
                    this.Late_No_Of_Time_IdField = value;
                    this.RaisePropertyChanged("Late_No_Of_Time_Id");
                }
            }
        }
        
        /// <summary>
        /// Each instance has its own event. An instance built by DataContractSerializer has no
        /// handlers attached while its setters run during deserialization, so those setters raise
        /// nothing.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Protected and not virtual, so a derived class can raise notifications for its own
        /// properties but cannot intercept the ones raised by these setters.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // The delegate is copied to a local before the null check, so a handler removed on
            // another thread between check and call cannot leave a null delegate to invoke. With
            // no subscribers the method does nothing.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                // Handlers run synchronously inside the setter. An exception thrown by a handler
                // propagates out of the setter, and the field has already changed by then.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// HrEmpBooksThanks has six members under its own contract Name and the same Namespace as the
    /// other types. Both must match what the service emits, or incoming XML is not mapped onto this
    /// class.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HrEmpBooksThanks", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.HR")]
    public class HrEmpBooksThanks : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Member names overlap with HrEmpBooksPunishs, but the two are unrelated classes with
        /// separate contract names, so one cannot be assigned to or deserialized as the other.
        /// </summary>
        private string Book_DateField;
        
        private System.Nullable<decimal> Book_IdField;
        
        private string Book_NotesField;
        
        private string Book_NumField;
        
        private System.Nullable<decimal> Emp_IdField;
        
        private string His_StatusField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Book_Date {
            get {
                return this.Book_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Book_DateField, value) != true)) {
                    this.Book_DateField = value;
                    this.RaisePropertyChanged("Book_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Book_Id {
            get {
                return this.Book_IdField;
            }
            set {
                if ((this.Book_IdField.Equals(value) != true)) {
                    this.Book_IdField = value;
                    this.RaisePropertyChanged("Book_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Book_Notes {
            get {
                return this.Book_NotesField;
            }
            set {
                if ((object.ReferenceEquals(this.Book_NotesField, value) != true)) {
                    this.Book_NotesField = value;
                    this.RaisePropertyChanged("Book_Notes");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Book_Num {
            get {
                return this.Book_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Book_NumField, value) != true)) {
                    this.Book_NumField = value;
                    this.RaisePropertyChanged("Book_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Emp_Id {
            get {
                return this.Emp_IdField;
            }
            set {
                if ((this.Emp_IdField.Equals(value) != true)) {
                    this.Emp_IdField = value;
                    this.RaisePropertyChanged("Emp_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string His_Status {
            get {
                return this.His_StatusField;
            }
            set {
                if ((object.ReferenceEquals(this.His_StatusField, value) != true)) {
                    this.His_StatusField = value;
                    this.RaisePropertyChanged("His_Status");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Each class keeps its own copy of this helper, so any change to notification behavior has
        /// to be repeated in every type to stay consistent.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// HrEmpChildren stores two name strings, a birthday string, an Insur_Flag integer and decimal
    /// identifiers, including a Relation_Id. The setters keep no link between the identifiers and
    /// the text fields.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HrEmpChildren", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.HR")]
    public class HrEmpChildren : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// The birthday is a string like the other dates, with no parsing or range check; an empty
        /// string and null are distinct values.
        /// </summary>
        private string Ch_BirthdayField;
        
        private System.Nullable<decimal> Ch_IdField;
        
        /// <summary>
        /// Ch_Name_A and Ch_Name_E are independent; setting one never changes the other or raises
        /// its event.
        /// </summary>
        private string Ch_Name_AField;
        
        private string Ch_Name_EField;
        
        private System.Nullable<decimal> Emp_IdField;
        
        private string His_StatusField;
        
        /// <summary>
        /// Insur_Flag is Nullable&lt;int&gt;, so null, 0 and 1 are three distinct states for the
        /// equality check in its setter.
        /// </summary>
        private System.Nullable<int> Insur_FlagField;
        
        private System.Nullable<decimal> Relation_IdField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Ch_Birthday {
            get {
                return this.Ch_BirthdayField;
            }
            set {
                if ((object.ReferenceEquals(this.Ch_BirthdayField, value) != true)) {
                    this.Ch_BirthdayField = value;
                    this.RaisePropertyChanged("Ch_Birthday");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Ch_Id {
            get {
                return this.Ch_IdField;
            }
            set {
                if ((this.Ch_IdField.Equals(value) != true)) {
                    this.Ch_IdField = value;
                    this.RaisePropertyChanged("Ch_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Ch_Name_A {
            get {
                return this.Ch_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Ch_Name_AField, value) != true)) {
                    this.Ch_Name_AField = value;
                    this.RaisePropertyChanged("Ch_Name_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Ch_Name_E {
            get {
                return this.Ch_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Ch_Name_EField, value) != true)) {
                    this.Ch_Name_EField = value;
                    this.RaisePropertyChanged("Ch_Name_E");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Emp_Id {
            get {
                return this.Emp_IdField;
            }
            set {
                if ((this.Emp_IdField.Equals(value) != true)) {
                    this.Emp_IdField = value;
                    this.RaisePropertyChanged("Emp_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string His_Status {
            get {
                return this.His_StatusField;
            }
            set {
                if ((object.ReferenceEquals(this.His_StatusField, value) != true)) {
                    this.His_StatusField = value;
                    this.RaisePropertyChanged("His_Status");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Insur_Flag {
            get {
                return this.Insur_FlagField;
            }
            set {
                // Moving Insur_Flag from null to 0 raises Insur_Flag, because a null nullable
                // never equals a value. Moving from 0 to 0 is skipped.
                if ((this.Insur_FlagField.Equals(value) != true)) {
                    this.Insur_FlagField = value;
                    this.RaisePropertyChanged("Insur_Flag");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Relation_Id {
            get {
                return this.Relation_IdField;
            }
            set {
                if ((this.Relation_IdField.Equals(value) != true)) {
                    this.Relation_IdField = value;
                    this.RaisePropertyChanged("Relation_Id");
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
    /// HrEmpDepartments holds the numeric Dep_Id and Sec_Id plus nested HrDepartments and
    /// HrSections objects. The setters are independent, so changing Dep_Id neither updates nor
    /// clears HrDepartments, and keeping each pair consistent is left to the caller.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HrEmpDepartments", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.HR")]
    public class HrEmpDepartments : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Creation_Date, Start_Date and End_Date are all strings, and no ordering between
        /// Start_Date and End_Date is checked, so an end text that precedes the start is stored as
        /// given.
        /// </summary>
        private string Creation_DateField;
        
        private System.Nullable<decimal> Dep_IdField;
        
        private System.Nullable<decimal> Emp_Dep_IdField;
        
        private System.Nullable<decimal> Emp_IdField;
        
        private string End_DateField;
        
        private string His_StatusField;
        
        /// <summary>
        /// These fields hold nested contract objects that are written inline as child elements.
        /// Each stays null when its element is absent from the incoming XML.
        /// </summary>
        private HrDepartments HrDepartmentsField;
        
        private HrSections HrSectionsField;
        
        private System.Nullable<decimal> Sec_IdField;
        
        private string Start_DateField;
        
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
        public System.Nullable<decimal> Dep_Id {
            get {
                return this.Dep_IdField;
            }
            set {
                if ((this.Dep_IdField.Equals(value) != true)) {
                    this.Dep_IdField = value;
                    this.RaisePropertyChanged("Dep_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Emp_Dep_Id {
            get {
                return this.Emp_Dep_IdField;
            }
            set {
                if ((this.Emp_Dep_IdField.Equals(value) != true)) {
                    this.Emp_Dep_IdField = value;
                    this.RaisePropertyChanged("Emp_Dep_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Emp_Id {
            get {
                return this.Emp_IdField;
            }
            set {
                if ((this.Emp_IdField.Equals(value) != true)) {
                    this.Emp_IdField = value;
                    this.RaisePropertyChanged("Emp_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string End_Date {
            get {
                return this.End_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.End_DateField, value) != true)) {
                    this.End_DateField = value;
                    this.RaisePropertyChanged("End_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string His_Status {
            get {
                return this.His_StatusField;
            }
            set {
                if ((object.ReferenceEquals(this.His_StatusField, value) != true)) {
                    this.His_StatusField = value;
                    this.RaisePropertyChanged("His_Status");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public HrDepartments HrDepartments {
            get {
                return this.HrDepartmentsField;
            }
            set {
                // Nested objects are compared by reference. Assigning a different HrDepartments
                // instance with identical content still raises the event. Changing a property
                // inside the current HrDepartments raises nothing on this object, because the
                // setter is not involved.
                if ((object.ReferenceEquals(this.HrDepartmentsField, value) != true)) {
                    this.HrDepartmentsField = value;
                    this.RaisePropertyChanged("HrDepartments");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public HrSections HrSections {
            get {
                return this.HrSectionsField;
            }
            set {
                // Same rule as HrDepartments: only replacing the HrSections reference notifies
                // listeners of this object.
                if ((object.ReferenceEquals(this.HrSectionsField, value) != true)) {
                    this.HrSectionsField = value;
                    this.RaisePropertyChanged("HrSections");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Sec_Id {
            get {
                return this.Sec_IdField;
            }
            set {
                if ((this.Sec_IdField.Equals(value) != true)) {
                    this.Sec_IdField = value;
                    this.RaisePropertyChanged("Sec_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Start_Date {
            get {
                return this.Start_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Start_DateField, value) != true)) {
                    this.Start_DateField = value;
                    this.RaisePropertyChanged("Start_Date");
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
    /// HrEmpLanguages keeps four decimal identifiers, including Lng_Level_Id and Lng_Name_Id, plus
    /// the strings His_Status and Lng_Notes. Every decimal member uses value equality, so equal
    /// numbers with a different scale never raise.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HrEmpLanguages", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.HR")]
    public class HrEmpLanguages : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Emp_IdField;
        
        private string His_StatusField;
        
        /// <summary>
        /// Lng_Id, Lng_Level_Id and Lng_Name_Id are separate members, each compared and notified on
        /// its own; nothing here checks combinations of them.
        /// </summary>
        private System.Nullable<decimal> Lng_IdField;
        
        private System.Nullable<decimal> Lng_Level_IdField;
        
        private System.Nullable<decimal> Lng_Name_IdField;
        
        private string Lng_NotesField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Emp_Id {
            get {
                return this.Emp_IdField;
            }
            set {
                if ((this.Emp_IdField.Equals(value) != true)) {
                    this.Emp_IdField = value;
                    this.RaisePropertyChanged("Emp_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string His_Status {
            get {
                return this.His_StatusField;
            }
            set {
                if ((object.ReferenceEquals(this.His_StatusField, value) != true)) {
                    this.His_StatusField = value;
                    this.RaisePropertyChanged("His_Status");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lng_Id {
            get {
                return this.Lng_IdField;
            }
            set {
                if ((this.Lng_IdField.Equals(value) != true)) {
                    this.Lng_IdField = value;
                    this.RaisePropertyChanged("Lng_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lng_Level_Id {
            get {
                return this.Lng_Level_IdField;
            }
            set {
                if ((this.Lng_Level_IdField.Equals(value) != true)) {
                    this.Lng_Level_IdField = value;
                    this.RaisePropertyChanged("Lng_Level_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lng_Name_Id {
            get {
                return this.Lng_Name_IdField;
            }
            set {
                if ((this.Lng_Name_IdField.Equals(value) != true)) {
                    this.Lng_Name_IdField = value;
                    this.RaisePropertyChanged("Lng_Name_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Lng_Notes {
            get {
                return this.Lng_NotesField;
            }
            set {
                if ((object.ReferenceEquals(this.Lng_NotesField, value) != true)) {
                    this.Lng_NotesField = value;
                    this.RaisePropertyChanged("Lng_Notes");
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
    /// HrEmpRelatives has the same shape as HrEmpChildren, but its members are named Rel_ and
    /// Relative_. Because wire names come from the property names, one type cannot read the other's
    /// XML.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HrEmpRelatives", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.HR")]
    public class HrEmpRelatives : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Emp_IdField;
        
        private string His_StatusField;
        
        /// <summary>
        /// Insur_Flag follows the same null-versus-0 rule as in HrEmpChildren.
        /// </summary>
        private System.Nullable<int> Insur_FlagField;
        
        private string Rel_BirthdayField;
        
        private System.Nullable<decimal> Rel_IdField;
        
        private string Rel_Name_AField;
        
        private string Rel_Name_EField;
        
        /// <summary>
        /// Relative_Id and Rel_Id are two distinct members with separate wire names and events;
        /// setting one does not touch the other.
        /// </summary>
        private System.Nullable<decimal> Relative_IdField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Emp_Id {
            get {
                return this.Emp_IdField;
            }
            set {
                if ((this.Emp_IdField.Equals(value) != true)) {
                    this.Emp_IdField = value;
                    this.RaisePropertyChanged("Emp_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string His_Status {
            get {
                return this.His_StatusField;
            }
            set {
                if ((object.ReferenceEquals(this.His_StatusField, value) != true)) {
                    this.His_StatusField = value;
                    this.RaisePropertyChanged("His_Status");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Insur_Flag {
            get {
                return this.Insur_FlagField;
            }
            set {
                if ((this.Insur_FlagField.Equals(value) != true)) {
                    this.Insur_FlagField = value;
                    this.RaisePropertyChanged("Insur_Flag");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Rel_Birthday {
            get {
                return this.Rel_BirthdayField;
            }
            set {
                if ((object.ReferenceEquals(this.Rel_BirthdayField, value) != true)) {
                    this.Rel_BirthdayField = value;
                    this.RaisePropertyChanged("Rel_Birthday");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Rel_Id {
            get {
                return this.Rel_IdField;
            }
            set {
                if ((this.Rel_IdField.Equals(value) != true)) {
                    this.Rel_IdField = value;
                    this.RaisePropertyChanged("Rel_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Rel_Name_A {
            get {
                return this.Rel_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Rel_Name_AField, value) != true)) {
                    this.Rel_Name_AField = value;
                    this.RaisePropertyChanged("Rel_Name_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Rel_Name_E {
            get {
                return this.Rel_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Rel_Name_EField, value) != true)) {
                    this.Rel_Name_EField = value;
                    this.RaisePropertyChanged("Rel_Name_E");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Relative_Id {
            get {
                return this.Relative_IdField;
            }
            set {
                if ((this.Relative_IdField.Equals(value) != true)) {
                    this.Relative_IdField = value;
                    this.RaisePropertyChanged("Relative_Id");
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
    /// HrEmpShifts carries three shift slots, each a decimal id plus a nested HrShifts object,
    /// along with string dates and user fields. As in HrEmpDepartments, no setter keeps an id and
    /// its nested object in step.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HrEmpShifts", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.HR")]
    public class HrEmpShifts : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Auto_Shift_Flag is Nullable&lt;int&gt;: null is distinct from 0, and changing one to the
        /// other raises the event.
        /// </summary>
        private System.Nullable<int> Auto_Shift_FlagField;
        
        private string Creation_DateField;
        
        private System.Nullable<decimal> Emp_IdField;
        
        private string Emp_NameField;
        
        private string Emp_NumField;
        
        private System.Nullable<decimal> Emp_Shift_IdField;
        
        private string End_DateField;
        
        private string His_StatusField;
        
        /// <summary>
        /// HrShifts, HrShifts2 and HrShifts3 each have their own field and event name. If one
        /// HrShifts instance is placed in two slots, default DataContractSerializer settings write
        /// it twice, and deserialization yields two separate objects.
        /// </summary>
        private HrShifts HrShiftsField;
        
        private HrShifts HrShifts2Field;
        
        private HrShifts HrShifts3Field;
        
        /// <summary>
        /// Shift_Id, Shift_Id2 and Shift_Id3 are plain decimals; none of them is derived from the
        /// nested HrShifts objects or updates them.
        /// </summary>
        private System.Nullable<decimal> Shift_IdField;
        
        private System.Nullable<decimal> Shift_Id2Field;
        
        private System.Nullable<decimal> Shift_Id3Field;
        
        private string Start_DateField;
        
        /// <summary>
        /// User_Date and User_Time are separate strings. Nothing combines or checks them, so each
        /// can change alone and raises only its own event.
        /// </summary>
        private string User_DateField;
        
        private string User_NameField;
        
        private string User_TimeField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Auto_Shift_Flag {
            get {
                return this.Auto_Shift_FlagField;
            }
            set {
                if ((this.Auto_Shift_FlagField.Equals(value) != true)) {
                    this.Auto_Shift_FlagField = value;
                    this.RaisePropertyChanged("Auto_Shift_Flag");
                }
            }
        }
        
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
        public System.Nullable<decimal> Emp_Id {
            get {
                return this.Emp_IdField;
            }
            set {
                if ((this.Emp_IdField.Equals(value) != true)) {
                    this.Emp_IdField = value;
                    this.RaisePropertyChanged("Emp_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Emp_Name {
            get {
                return this.Emp_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Emp_NameField, value) != true)) {
                    this.Emp_NameField = value;
                    this.RaisePropertyChanged("Emp_Name");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Emp_Num {
            get {
                return this.Emp_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Emp_NumField, value) != true)) {
                    this.Emp_NumField = value;
                    this.RaisePropertyChanged("Emp_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Emp_Shift_Id {
            get {
                return this.Emp_Shift_IdField;
            }
            set {
                if ((this.Emp_Shift_IdField.Equals(value) != true)) {
                    this.Emp_Shift_IdField = value;
                    this.RaisePropertyChanged("Emp_Shift_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string End_Date {
            get {
                return this.End_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.End_DateField, value) != true)) {
                    this.End_DateField = value;
                    this.RaisePropertyChanged("End_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string His_Status {
            get {
                return this.His_StatusField;
            }
            set {
                if ((object.ReferenceEquals(this.His_StatusField, value) != true)) {
                    this.His_StatusField = value;
                    this.RaisePropertyChanged("His_Status");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public HrShifts HrShifts {
            get {
                return this.HrShiftsField;
            }
            set {
                // Each slot compares only against its own field. Setting HrShifts2 to the object
                // already in HrShifts raises HrShifts2 once and leaves HrShifts untouched.
                if ((object.ReferenceEquals(this.HrShiftsField, value) != true)) {
                    this.HrShiftsField = value;
                    this.RaisePropertyChanged("HrShifts");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public HrShifts HrShifts2 {
            get {
                return this.HrShifts2Field;
            }
            set {
                if ((object.ReferenceEquals(this.HrShifts2Field, value) != true)) {
                    this.HrShifts2Field = value;
                    this.RaisePropertyChanged("HrShifts2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public HrShifts HrShifts3 {
            get {
                return this.HrShifts3Field;
            }
            set {
                if ((object.ReferenceEquals(this.HrShifts3Field, value) != true)) {
                    this.HrShifts3Field = value;
                    this.RaisePropertyChanged("HrShifts3");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Shift_Id {
            get {
                return this.Shift_IdField;
            }
            set {
                // Value comparison applies here too: assigning 3.0m when Shift_Id holds 3m is
                // skipped, and the field keeps 3m.
                if ((this.Shift_IdField.Equals(value) != true)) {
                    this.Shift_IdField = value;
                    this.RaisePropertyChanged("Shift_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Shift_Id2 {
            get {
                return this.Shift_Id2Field;
            }
            set {
                if ((this.Shift_Id2Field.Equals(value) != true)) {
                    this.Shift_Id2Field = value;
                    this.RaisePropertyChanged("Shift_Id2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Shift_Id3 {
            get {
                return this.Shift_Id3Field;
            }
            set {
                if ((this.Shift_Id3Field.Equals(value) != true)) {
                    this.Shift_Id3Field = value;
                    this.RaisePropertyChanged("Shift_Id3");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Start_Date {
            get {
                return this.Start_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Start_DateField, value) != true)) {
                    this.Start_DateField = value;
                    this.RaisePropertyChanged("Start_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        /// <summary>
        /// Listeners attached here receive one notification per effective change, and none for
        /// assignments the equality checks skip.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                // As in the other types, the sender is this instance, so a handler shared across
                // several objects can tell which one changed.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

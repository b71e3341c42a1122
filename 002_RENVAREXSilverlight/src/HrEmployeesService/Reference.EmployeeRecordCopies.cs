/*
 * Holds data contract types that the DataContractSerializer reads and writes, each a flat set of
 * nullable numbers and strings, with one type also holding references to other contract types.
 * Every property setter compares the incoming value with its backing field, stores it only when
 * that comparison reports a change, and then calls its type's RaisePropertyChanged with the
 * property's own name, which invokes the handlers subscribed at that moment. Instances share no
 * state: each object keeps its own fields and its own handler list, so a listener must subscribe
 * before the assignments it wants to observe.
 */
namespace RENVAREX.Silverlight.HrEmployeesService {
    /// <summary>
    /// Serialized under the contract name and namespace given here, with each property marked as a
    /// data member sent under its own property name. Renaming a property therefore changes the wire
    /// name and breaks the match with the other side. No Order is set, so the serializer writes
    /// members in alphabetical order, which is also the order the fields and properties are
    /// declared in. DebuggerStepThrough makes the debugger step over these accessors.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="HrEmpBooksPunishs", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.HR")]
    public class HrEmpBooksPunishs : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Every backing field starts as null. Data members keep the default EmitDefaultValue of
        /// true, so an instance with nothing assigned still serializes each member, written as a
        /// nil element.
        /// </summary>
        private global::System.Nullable<decimal> Absnt_No_Of_Time_IdField;
        /// <summary>
        /// Book_Date is held as a plain string, so this class does not parse, validate or normalise
        /// it; whatever text is assigned is what gets serialized.
        /// </summary>
        private string Book_DateField;
        private global::System.Nullable<decimal> Book_IdField;
        private string Book_NotesField;
        private string Book_NumField;
        private string Book_Punish_SourceField;
        private global::System.Nullable<decimal> Book_Type_IdField;
        private string Book_Type_Name_AField;
        /// <summary>
        /// Discount_Amount and Discount_Days are doubles, unlike the decimal identifiers, so
        /// decimal fractions may not be held exactly; 0.1 assigned here is stored as the nearest
        /// binary double rather than as exactly one tenth.
        /// </summary>
        private global::System.Nullable<double> Discount_AmountField;
        private global::System.Nullable<double> Discount_DaysField;
        private string Emp_Full_NameField;
        private global::System.Nullable<decimal> Emp_IdField;
        private string Emp_NumField;
        private string His_StatusField;
        private global::System.Nullable<decimal> Late_No_Of_Time_IdField;
        /// <summary>
        /// The serializer fills this property through its setter when it reads a message. On a
        /// freshly created object the event has no subscribers, so those assignments raise no
        /// visible notification.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Absnt_No_Of_Time_Id {
            get {
                return Absnt_No_Of_Time_IdField;
            }
            set {
                // Nullable<decimal>.Equals compares by value. Null against null counts as equal,
                // so no event fires. Because decimal equality ignores scale, assigning 5.00m while
                // the field holds 5.0m counts as no change: the field keeps 5.0m and no event
                // fires. The argument is boxed to object for this call on every set.
                if ((Absnt_No_Of_Time_IdField.Equals(value) != true)) {
                    Absnt_No_Of_Time_IdField = value;
                    // The event is raised only after the field is assigned, so a handler that
                    // reads the property sees the new value. The literal must match the property
                    // name exactly, because bindings match notifications by that string.
                    this.RaisePropertyChanged("Absnt_No_Of_Time_Id");
                }
            }
        }
        /// <summary>
        /// Strings are compared with ReferenceEquals rather than by content. Assigning a different
        /// string instance holding the same text counts as a change and raises the event again,
        /// while assigning the same instance, or null over null, raises nothing.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Book_Date {
            get {
                return Book_DateField;
            }
            set {
                // A null value is stored like any other; no trimming or empty-string handling
                // happens here.
                if ((object.ReferenceEquals(Book_DateField, value) != true)) {
                    Book_DateField = value;
                    this.RaisePropertyChanged("Book_Date");
                }
            }
        }
        /// <summary>
        /// Book_Id follows the same value comparison as the other nullable decimals, so 7m and
        /// 7.000m count as equal and the first scale assigned is kept.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Book_Id {
            get {
                return Book_IdField;
            }
            set {
                if ((Book_IdField.Equals(value) != true)) {
                    Book_IdField = value;
                    this.RaisePropertyChanged("Book_Id");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Book_Notes {
            get {
                return Book_NotesField;
            }
            set {
                if ((object.ReferenceEquals(Book_NotesField, value) != true)) {
                    Book_NotesField = value;
                    this.RaisePropertyChanged("Book_Notes");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Book_Num {
            get {
                return Book_NumField;
            }
            set {
                if ((object.ReferenceEquals(Book_NumField, value) != true)) {
                    Book_NumField = value;
                    this.RaisePropertyChanged("Book_Num");
                }
            }
        }
        /// <summary>
        /// Book_Punish_Source is a free string with no check against any fixed set of values; any
        /// text, or null, is accepted and serialized as given.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Book_Punish_Source {
            get {
                return Book_Punish_SourceField;
            }
            set {
                if ((object.ReferenceEquals(Book_Punish_SourceField, value) != true)) {
                    Book_Punish_SourceField = value;
                    this.RaisePropertyChanged("Book_Punish_Source");
                }
            }
        }
        /// <summary>
        /// Book_Type_Id and Book_Type_Name_A are separate members. Changing one does not update the
        /// other, so any code that keeps them consistent must set both.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Book_Type_Id {
            get {
                return Book_Type_IdField;
            }
            set {
                if ((Book_Type_IdField.Equals(value) != true)) {
                    Book_Type_IdField = value;
                    this.RaisePropertyChanged("Book_Type_Id");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Book_Type_Name_A {
            get {
                return Book_Type_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(Book_Type_Name_AField, value) != true)) {
                    Book_Type_Name_AField = value;
                    this.RaisePropertyChanged("Book_Type_Name_A");
                }
            }
        }
        /// <summary>
        /// Nullable&lt;double&gt;.Equals uses double.Equals, which treats NaN as equal to NaN, so
        /// assigning NaN twice raises the event only once. It also treats 0.0 and -0.0 as equal, so
        /// assigning -0.0 over 0.0 leaves 0.0 stored and raises nothing.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<double> Discount_Amount {
            get {
                return Discount_AmountField;
            }
            set {
                if ((Discount_AmountField.Equals(value) != true)) {
                    Discount_AmountField = value;
                    this.RaisePropertyChanged("Discount_Amount");
                }
            }
        }
        /// <summary>
        /// Discount_Days uses the same double comparison. A value such as 1.5 is accepted with no
        /// rounding or range check, and so is a negative number.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<double> Discount_Days {
            get {
                return Discount_DaysField;
            }
            set {
                if ((Discount_DaysField.Equals(value) != true)) {
                    Discount_DaysField = value;
                    this.RaisePropertyChanged("Discount_Days");
                }
            }
        }
        /// <summary>
        /// Emp_Full_Name is stored separately from Emp_Id and Emp_Num; no setter here derives or
        /// checks one from another.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Emp_Full_Name {
            get {
                return Emp_Full_NameField;
            }
            set {
                if ((object.ReferenceEquals(Emp_Full_NameField, value) != true)) {
                    Emp_Full_NameField = value;
                    this.RaisePropertyChanged("Emp_Full_Name");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Emp_Id {
            get {
                return Emp_IdField;
            }
            set {
                if ((Emp_IdField.Equals(value) != true)) {
                    Emp_IdField = value;
                    this.RaisePropertyChanged("Emp_Id");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Emp_Num {
            get {
                return Emp_NumField;
            }
            set {
                if ((object.ReferenceEquals(Emp_NumField, value) != true)) {
                    Emp_NumField = value;
                    this.RaisePropertyChanged("Emp_Num");
                }
            }
        }
        /// <summary>
        /// His_Status is an unconstrained string whose allowed values are not enforced anywhere in
        /// this class.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string His_Status {
            get {
                return His_StatusField;
            }
            set {
                if ((object.ReferenceEquals(His_StatusField, value) != true)) {
                    His_StatusField = value;
                    this.RaisePropertyChanged("His_Status");
                }
            }
        }
        /// <summary>
        /// Late_No_Of_Time_Id mirrors Absnt_No_Of_Time_Id: both are nullable decimals compared by
        /// value, with no link between the two.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Late_No_Of_Time_Id {
            get {
                return Late_No_Of_Time_IdField;
            }
            set {
                if ((Late_No_Of_Time_IdField.Equals(value) != true)) {
                    Late_No_Of_Time_IdField = value;
                    this.RaisePropertyChanged("Late_No_Of_Time_Id");
                }
            }
        }
        /// <summary>
        /// Null until a handler is added. Each instance has its own invocation list, and it is not
        /// serialized because it carries no data member attribute.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Protected, so only this class or a subclass can raise the event. Every setter above
        /// calls it after storing its new value.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // The event is read once into a local, so the null check and the call act on the same
            // delegate list even if a handler is removed in between.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                // Handlers run synchronously on the caller's thread. If one throws, the field has
                // already changed, the exception leaves the setter, and handlers later in the list
                // do not run.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    /// <summary>
    /// A separate contract type whose six members have the same names and types as six members of
    /// HrEmpBooksPunishs. There is no shared base type or interface, so code that moves data
    /// between the two must copy member by member. The serialized member set is the smaller one,
    /// and the contract name differs.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="HrEmpBooksThanks", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.HR")]
    public class HrEmpBooksThanks : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// All fields start as null and are written as nil elements when left unset.
        /// </summary>
        private string Book_DateField;
        private global::System.Nullable<decimal> Book_IdField;
        private string Book_NotesField;
        private string Book_NumField;
        private global::System.Nullable<decimal> Emp_IdField;
        private string His_StatusField;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Book_Date {
            get {
                return Book_DateField;
            }
            set {
                // Reference comparison again: the event fires for any new string instance, even
                // one with identical text, and stays silent only for the same instance.
                if ((object.ReferenceEquals(Book_DateField, value) != true)) {
                    Book_DateField = value;
                    this.RaisePropertyChanged("Book_Date");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Book_Id {
            get {
                return Book_IdField;
            }
            set {
                // Value comparison on Nullable<decimal>: 3m replacing 3.0m raises nothing and the
                // stored scale stays 3.0m.
                if ((Book_IdField.Equals(value) != true)) {
                    Book_IdField = value;
                    this.RaisePropertyChanged("Book_Id");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Book_Notes {
            get {
                return Book_NotesField;
            }
            set {
                if ((object.ReferenceEquals(Book_NotesField, value) != true)) {
                    Book_NotesField = value;
                    this.RaisePropertyChanged("Book_Notes");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Book_Num {
            get {
                return Book_NumField;
            }
            set {
                if ((object.ReferenceEquals(Book_NumField, value) != true)) {
                    Book_NumField = value;
                    this.RaisePropertyChanged("Book_Num");
                }
            }
        }
        /// <summary>
        /// Emp_Id is held as a decimal here as in every type in this namespace, so equal numbers
        /// with different scales compare equal across all of them.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Emp_Id {
            get {
                return Emp_IdField;
            }
            set {
                if ((Emp_IdField.Equals(value) != true)) {
                    Emp_IdField = value;
                    this.RaisePropertyChanged("Emp_Id");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string His_Status {
            get {
                return His_StatusField;
            }
            set {
                if ((object.ReferenceEquals(His_StatusField, value) != true)) {
                    His_StatusField = value;
                    this.RaisePropertyChanged("His_Status");
                }
            }
        }
        /// <summary>
        /// An event list private to each instance; subscribing to one HrEmpBooksThanks object hears
        /// nothing from another.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) {
            // A local copy keeps the null check and the invocation consistent if handlers change
            // concurrently.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                // Invoked after the field write; an exception from a handler propagates to whoever
                // called the setter.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    /// <summary>
    /// Same pattern as the types above, with names held in two string members and an integer flag.
    /// Nothing here validates or relates the members to each other.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="HrEmpChildren", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.HR")]
    public class HrEmpChildren : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Ch_Birthday is stored as text, so ordering or comparing birthdays requires parsing
        /// outside this class.
        /// </summary>
        private string Ch_BirthdayField;
        private global::System.Nullable<decimal> Ch_IdField;
        private string Ch_Name_AField;
        private string Ch_Name_EField;
        private global::System.Nullable<decimal> Emp_IdField;
        private string His_StatusField;
        /// <summary>
        /// Insur_Flag is a nullable int rather than a bool, so any integer, as well as null, is
        /// accepted and sent unchanged; the class defines no meaning for its values.
        /// </summary>
        private global::System.Nullable<int> Insur_FlagField;
        private global::System.Nullable<decimal> Relation_IdField;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Ch_Birthday {
            get {
                return Ch_BirthdayField;
            }
            set {
                if ((object.ReferenceEquals(Ch_BirthdayField, value) != true)) {
                    Ch_BirthdayField = value;
                    this.RaisePropertyChanged("Ch_Birthday");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Ch_Id {
            get {
                return Ch_IdField;
            }
            set {
                if ((Ch_IdField.Equals(value) != true)) {
                    Ch_IdField = value;
                    this.RaisePropertyChanged("Ch_Id");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Ch_Name_A {
            get {
                return Ch_Name_AField;
            }
            set {
                // Ch_Name_A and Ch_Name_E are independent strings, and setting one leaves the
                // other as it was.
                if ((object.ReferenceEquals(Ch_Name_AField, value) != true)) {
                    Ch_Name_AField = value;
                    this.RaisePropertyChanged("Ch_Name_A");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Ch_Name_E {
            get {
                return Ch_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(Ch_Name_EField, value) != true)) {
                    Ch_Name_EField = value;
                    this.RaisePropertyChanged("Ch_Name_E");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Emp_Id {
            get {
                return Emp_IdField;
            }
            set {
                if ((Emp_IdField.Equals(value) != true)) {
                    Emp_IdField = value;
                    this.RaisePropertyChanged("Emp_Id");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string His_Status {
            get {
                return His_StatusField;
            }
            set {
                if ((object.ReferenceEquals(His_StatusField, value) != true)) {
                    His_StatusField = value;
                    this.RaisePropertyChanged("His_Status");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> Insur_Flag {
            get {
                return Insur_FlagField;
            }
            set {
                // int equality is exact, so assigning the current number again raises nothing,
                // while a change from null to 0 counts as a change and raises the event.
                if ((Insur_FlagField.Equals(value) != true)) {
                    Insur_FlagField = value;
                    this.RaisePropertyChanged("Insur_Flag");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Relation_Id {
            get {
                return Relation_IdField;
            }
            set {
                // Relation_Id is a plain nullable decimal; no lookup or check against any other
                // type happens when it is set.
                if ((Relation_IdField.Equals(value) != true)) {
                    Relation_IdField = value;
                    this.RaisePropertyChanged("Relation_Id");
                }
            }
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) {
            // The handler list is read once, so a handler removed concurrently cannot cause a null
            // call between check and invoke.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    /// <summary>
    /// Carries both numeric identifiers and full object references for related contract types. The
    /// identifiers and the references are independent members, so the serialized payload may
    /// include the nested objects as well as the ids.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="HrEmpDepartments", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.HR")]
    public class HrEmpDepartments : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Creation_Date, End_Date and Start_Date are strings, and no check keeps Start_Date before
        /// End_Date or requires either to be set.
        /// </summary>
        private string Creation_DateField;
        private global::System.Nullable<decimal> Dep_IdField;
        private global::System.Nullable<decimal> Emp_Dep_IdField;
        private global::System.Nullable<decimal> Emp_IdField;
        private string End_DateField;
        private string His_StatusField;
        /// <summary>
        /// These hold references to other contract types. Sharing one instance between several
        /// HrEmpDepartments objects shares its state too, because only the reference is stored
        /// here.
        /// </summary>
        private HrDepartments HrDepartmentsField;
        private HrSections HrSectionsField;
        private global::System.Nullable<decimal> Sec_IdField;
        private string Start_DateField;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Creation_Date {
            get {
                return Creation_DateField;
            }
            set {
                if ((object.ReferenceEquals(Creation_DateField, value) != true)) {
                    Creation_DateField = value;
                    this.RaisePropertyChanged("Creation_Date");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Dep_Id {
            get {
                return Dep_IdField;
            }
            set {
                // Setting Dep_Id does not touch HrDepartments, and setting HrDepartments does not
                // update Dep_Id; keeping them consistent is left to the caller.
                if ((Dep_IdField.Equals(value) != true)) {
                    Dep_IdField = value;
                    this.RaisePropertyChanged("Dep_Id");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Emp_Dep_Id {
            get {
                return Emp_Dep_IdField;
            }
            set {
                if ((Emp_Dep_IdField.Equals(value) != true)) {
                    Emp_Dep_IdField = value;
                    this.RaisePropertyChanged("Emp_Dep_Id");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Emp_Id {
            get {
                return Emp_IdField;
            }
            set {
                if ((Emp_IdField.Equals(value) != true)) {
                    Emp_IdField = value;
                    this.RaisePropertyChanged("Emp_Id");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string End_Date {
            get {
                return End_DateField;
            }
            set {
                if ((object.ReferenceEquals(End_DateField, value) != true)) {
                    End_DateField = value;
                    this.RaisePropertyChanged("End_Date");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string His_Status {
            get {
                return His_StatusField;
            }
            set {
                if ((object.ReferenceEquals(His_StatusField, value) != true)) {
                    His_StatusField = value;
                    this.RaisePropertyChanged("His_Status");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public HrDepartments HrDepartments {
            get {
                return HrDepartmentsField;
            }
            set {
                // Compared by reference, so replacing the object with a different instance raises
                // the event even when the contents are identical. Changes made inside the
                // referenced object raise nothing on this class.
                if ((object.ReferenceEquals(HrDepartmentsField, value) != true)) {
                    HrDepartmentsField = value;
                    this.RaisePropertyChanged("HrDepartments");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public HrSections HrSections {
            get {
                return HrSectionsField;
            }
            set {
                // HrSections behaves the same way: only swapping the reference notifies, and
                // Sec_Id is not kept in step with it.
                if ((object.ReferenceEquals(HrSectionsField, value) != true)) {
                    HrSectionsField = value;
                    this.RaisePropertyChanged("HrSections");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Sec_Id {
            get {
                return Sec_IdField;
            }
            set {
                // Sec_Id can be null while HrSections is set, or the reverse; nothing in this type
                // rules that out.
                if ((Sec_IdField.Equals(value) != true)) {
                    Sec_IdField = value;
                    this.RaisePropertyChanged("Sec_Id");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Start_Date {
            get {
                return Start_DateField;
            }
            set {
                if ((object.ReferenceEquals(Start_DateField, value) != true)) {
                    Start_DateField = value;
                    this.RaisePropertyChanged("Start_Date");
                }
            }
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) {
            // Copies the event into a local before testing it, so the test and the call see the
            // same handlers.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    /// <summary>
    /// Holds only identifiers, a status string and notes. The three nullable decimal identifiers
    /// are unrelated as far as this class goes, and each notifies on its own.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="HrEmpLanguages", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.HR")]
    public class HrEmpLanguages : object, System.ComponentModel.INotifyPropertyChanged {
        private global::System.Nullable<decimal> Emp_IdField;
        private string His_StatusField;
        /// <summary>
        /// Lng_Id, Lng_Level_Id and Lng_Name_Id are all nullable decimals with no range check, so
        /// negative or fractional values are accepted and serialized as given.
        /// </summary>
        private global::System.Nullable<decimal> Lng_IdField;
        private global::System.Nullable<decimal> Lng_Level_IdField;
        private global::System.Nullable<decimal> Lng_Name_IdField;
        private string Lng_NotesField;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Emp_Id {
            get {
                return Emp_IdField;
            }
            set {
                if ((Emp_IdField.Equals(value) != true)) {
                    Emp_IdField = value;
                    this.RaisePropertyChanged("Emp_Id");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string His_Status {
            get {
                return His_StatusField;
            }
            set {
                if ((object.ReferenceEquals(His_StatusField, value) != true)) {
                    His_StatusField = value;
                    this.RaisePropertyChanged("His_Status");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Lng_Id {
            get {
                return Lng_IdField;
            }
            set {
                // Value comparison ignores decimal scale, so 2m over 2.0m keeps 2.0m and raises
                // nothing.
                if ((Lng_IdField.Equals(value) != true)) {
                    Lng_IdField = value;
                    this.RaisePropertyChanged("Lng_Id");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Lng_Level_Id {
            get {
                return Lng_Level_IdField;
            }
            set {
                if ((Lng_Level_IdField.Equals(value) != true)) {
                    Lng_Level_IdField = value;
                    this.RaisePropertyChanged("Lng_Level_Id");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Lng_Name_Id {
            get {
                return Lng_Name_IdField;
            }
            set {
                if ((Lng_Name_IdField.Equals(value) != true)) {
                    Lng_Name_IdField = value;
                    this.RaisePropertyChanged("Lng_Name_Id");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Lng_Notes {
            get {
                return Lng_NotesField;
            }
            set {
                // Notes use reference comparison, so text-identical but distinct strings still
                // raise a notification.
                if ((object.ReferenceEquals(Lng_NotesField, value) != true)) {
                    Lng_NotesField = value;
                    this.RaisePropertyChanged("Lng_Notes");
                }
            }
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) {
            // Reads the handler list once, then invokes it only when non-null, in the same way as
            // the other types.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    /// <summary>
    /// Shaped like HrEmpChildren with a Rel_ prefix in place of Ch_. The last identifier,
    /// Relative_Id, is named differently from Relation_Id in HrEmpChildren, so the two serialize
    /// under different member names even though both are nullable decimals.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="HrEmpRelatives", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.HR")]
    public class HrEmpRelatives : object, System.ComponentModel.INotifyPropertyChanged {
        private global::System.Nullable<decimal> Emp_IdField;
        private string His_StatusField;
        /// <summary>
        /// Insur_Flag is again a nullable int with no allowed range, the same as the flag in
        /// HrEmpChildren.
        /// </summary>
        private global::System.Nullable<int> Insur_FlagField;
        private string Rel_BirthdayField;
        private global::System.Nullable<decimal> Rel_IdField;
        private string Rel_Name_AField;
        private string Rel_Name_EField;
        private global::System.Nullable<decimal> Relative_IdField;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Emp_Id {
            get {
                return Emp_IdField;
            }
            set {
                if ((Emp_IdField.Equals(value) != true)) {
                    Emp_IdField = value;
                    this.RaisePropertyChanged("Emp_Id");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string His_Status {
            get {
                return His_StatusField;
            }
            set {
                if ((object.ReferenceEquals(His_StatusField, value) != true)) {
                    His_StatusField = value;
                    this.RaisePropertyChanged("His_Status");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> Insur_Flag {
            get {
                return Insur_FlagField;
            }
            set {
                // Exact int comparison: reassigning the same number is ignored, while switching
                // between null and a number always notifies.
                if ((Insur_FlagField.Equals(value) != true)) {
                    Insur_FlagField = value;
                    this.RaisePropertyChanged("Insur_Flag");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Rel_Birthday {
            get {
                return Rel_BirthdayField;
            }
            set {
                // Rel_Birthday is plain text and is not parsed or checked when set.
                if ((object.ReferenceEquals(Rel_BirthdayField, value) != true)) {
                    Rel_BirthdayField = value;
                    this.RaisePropertyChanged("Rel_Birthday");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Rel_Id {
            get {
                return Rel_IdField;
            }
            set {
                if ((Rel_IdField.Equals(value) != true)) {
                    Rel_IdField = value;
                    this.RaisePropertyChanged("Rel_Id");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Rel_Name_A {
            get {
                return Rel_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(Rel_Name_AField, value) != true)) {
                    Rel_Name_AField = value;
                    this.RaisePropertyChanged("Rel_Name_A");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Rel_Name_E {
            get {
                return Rel_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(Rel_Name_EField, value) != true)) {
                    Rel_Name_EField = value;
                    this.RaisePropertyChanged("Rel_Name_E");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Relative_Id {
            get {
                return Relative_IdField;
            }
            set {
                // Relative_Id is stored without any cross-check against Rel_Id or Emp_Id.
                if ((Relative_IdField.Equals(value) != true)) {
                    Relative_IdField = value;
                    this.RaisePropertyChanged("Relative_Id");
                }
            }
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) {
            // The local copy keeps a concurrent unsubscribe from leaving a null delegate between
            // the check and the call.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    /// <summary>
    /// Holds one training entry as identifiers, two names, two date strings and notes, with the
    /// same compare, store and notify setters as the types above.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="HrEmpTraining", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.HR")]
    public class HrEmpTraining : object, System.ComponentModel.INotifyPropertyChanged {
        private global::System.Nullable<decimal> Emp_IdField;
        private string His_StatusField;
        /// <summary>
        /// Train_Date_From and Train_Date_To are strings, so no ordering between them is enforced
        /// and either may be null.
        /// </summary>
        private string Train_Date_FromField;
        private string Train_Date_ToField;
        private global::System.Nullable<decimal> Train_IdField;
        private string Train_Name_AField;
        private string Train_Name_EField;
        private string Train_NotesField;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Emp_Id {
            get {
                return Emp_IdField;
            }
            set {
                if ((Emp_IdField.Equals(value) != true)) {
                    Emp_IdField = value;
                    this.RaisePropertyChanged("Emp_Id");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string His_Status {
            get {
                return His_StatusField;
            }
            set {
                if ((object.ReferenceEquals(His_StatusField, value) != true)) {
                    His_StatusField = value;
                    this.RaisePropertyChanged("His_Status");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Train_Date_From {
            get {
                return Train_Date_FromField;
            }
            set {
                if ((object.ReferenceEquals(Train_Date_FromField, value) != true)) {
                    Train_Date_FromField = value;
                    this.RaisePropertyChanged("Train_Date_From");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Train_Date_To {
            get {
                return Train_Date_ToField;
            }
            set {
                if ((object.ReferenceEquals(Train_Date_ToField, value) != true)) {
                    Train_Date_ToField = value;
                    this.RaisePropertyChanged("Train_Date_To");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Train_Id {
            get {
                return Train_IdField;
            }
            set {
                // Train_Id uses value comparison, so a change of scale alone, such as 4.0m to
                // 4.00m, is not treated as a change.
                if ((Train_IdField.Equals(value) != true)) {
                    Train_IdField = value;
                    this.RaisePropertyChanged("Train_Id");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Train_Name_A {
            get {
                return Train_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(Train_Name_AField, value) != true)) {
                    Train_Name_AField = value;
                    this.RaisePropertyChanged("Train_Name_A");
                }
            }
        }
        /// <summary>
        /// Train_Name_E is independent of Train_Name_A; setting one never fills or clears the
        /// other.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Train_Name_E {
            get {
                return Train_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(Train_Name_EField, value) != true)) {
                    Train_Name_EField = value;
                    this.RaisePropertyChanged("Train_Name_E");
                }
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Train_Notes {
            get {
                return Train_NotesField;
            }
            set {
                // A new string instance with the same notes text still counts as a change under
                // the reference comparison.
                if ((object.ReferenceEquals(Train_NotesField, value) != true)) {
                    Train_NotesField = value;
                    this.RaisePropertyChanged("Train_Notes");
                }
            }
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) {
            // Copies the handler list once and calls it only when non-null; handlers run
            // synchronously, after the field already holds the new value.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

/*
 * Defines four serializable records that are exchanged with a service: a family's details, a
 * monthly payment entry, a record that pairs an entity name and a column name with a decimal
 * value, and an area reference row. Each class keeps its data in private fields and exposes it
 * only through properties marked as data members, so the data contract serializer reads and writes
 * those properties rather than the fields. Every setter compares the incoming value with the
 * stored one. Only when they differ does it store the value and call the class's own
 * RaisePropertyChanged, which notifies bound listeners. The classes share no state, and the only
 * ordering need is that listeners subscribe to PropertyChanged before the changes they want to
 * see.
 */
namespace RENVAREX.Silverlight.FamFamilyServices {
    /// <summary>
    /// FamFamilyInfos.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="FamFamilyInfos", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.FAM")]
    public class FamFamilyInfos : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Backing fields carry no data member attribute, so the serializer reaches them only
        /// through the properties. The property names, not these field names, become the element
        /// names in the contract.
        /// </summary>
        private string AddressField;
        
        /// <summary>
        /// Identifiers are nullable decimals, so an unset identifier stays null instead of reading
        /// as 0, and callers must check HasValue before using Value.
        /// </summary>
        private System.Nullable<decimal> Area_IdField;
        
        private System.Nullable<decimal> City_IdField;
        
        private System.Nullable<decimal> Country_IdField;
        
        private System.Nullable<decimal> Fam_Ref_IdField;
        
        private string Family_HistoryField;
        
        /// <summary>
        /// Nullable int with no range check anywhere in this class, so zero or negative sizes are
        /// stored and notified like any other value.
        /// </summary>
        private System.Nullable<int> Family_SizeField;
        
        /// <summary>
        /// Dates travel as plain strings. Nothing here parses or checks their format, so any text,
        /// including an empty string, is stored exactly as given.
        /// </summary>
        private string Issue_DateField;
        
        private string Issue_NumField;
        
        private string Issue_PlaceField;
        
        private string Nat_NotesField;
        
        private string NotesField;
        
        private string Phone1Field;
        
        private string Phone2Field;
        
        private string Registration_NumField;
        
        private string Study_DateField;
        
        private string Submitted_ByField;
        
        private string Trans_FromField;
        
        private System.Nullable<decimal> User_IdField;
        
        /// <summary>
        /// With no arguments, the member takes the property's own name and is optional. A message
        /// that omits Address leaves the field null, and members without an Order are written in
        /// alphabetical order of their names.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Address {
            get {
                return this.AddressField;
            }
            set {
                // Strings are compared by reference, not by text. Assigning the same instance
                // again does nothing, but a different string instance holding equal text still
                // replaces the field and raises the event.
                if ((object.ReferenceEquals(this.AddressField, value) != true)) {
                    this.AddressField = value;
                    // The literal must match the property name exactly, because listeners look the
                    // property up by this text. Renaming the property without changing the literal
                    // leaves bindings silently stale.
                    this.RaisePropertyChanged("Address");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Area_Id {
            get {
                return this.Area_IdField;
            }
            set {
                // Nullable Equals treats two nulls as equal and compares decimals numerically. If
                // the field holds 5.0 and 5.00 is assigned, nothing is stored or raised, so the
                // field keeps the scale of 5.0.
                if ((this.Area_IdField.Equals(value) != true)) {
                    this.Area_IdField = value;
                    this.RaisePropertyChanged("Area_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> City_Id {
            get {
                return this.City_IdField;
            }
            set {
                if ((this.City_IdField.Equals(value) != true)) {
                    this.City_IdField = value;
                    this.RaisePropertyChanged("City_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Fam_Ref_Id {
            get {
                return this.Fam_Ref_IdField;
            }
            set {
                // Same nullable comparison as Area_Id. Going from null to 0 counts as a change and
                // raises the event, and so does going from 0 to null.
                if ((this.Fam_Ref_IdField.Equals(value) != true)) {
                    this.Fam_Ref_IdField = value;
                    this.RaisePropertyChanged("Fam_Ref_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Family_History {
            get {
                return this.Family_HistoryField;
            }
            set {
                // Free-text fields use the reference comparison, so a text box that hands back a
                // new string with unchanged content still fires a notification.
                if ((object.ReferenceEquals(this.Family_HistoryField, value) != true)) {
                    this.Family_HistoryField = value;
                    this.RaisePropertyChanged("Family_History");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Family_Size {
            get {
                return this.Family_SizeField;
            }
            set {
                // For nullable ints, assigning 0 when the field is null is a change because null
                // never equals a value. Assigning 3 when it already holds 3 is skipped.
                if ((this.Family_SizeField.Equals(value) != true)) {
                    this.Family_SizeField = value;
                    this.RaisePropertyChanged("Family_Size");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Issue_Date {
            get {
                return this.Issue_DateField;
            }
            set {
                // Because the date is a string, "1/2/2020" and "01/02/2020" are different values
                // here and both get stored and notified.
                if ((object.ReferenceEquals(this.Issue_DateField, value) != true)) {
                    this.Issue_DateField = value;
                    this.RaisePropertyChanged("Issue_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Issue_Num {
            get {
                return this.Issue_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Issue_NumField, value) != true)) {
                    this.Issue_NumField = value;
                    this.RaisePropertyChanged("Issue_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Issue_Place {
            get {
                return this.Issue_PlaceField;
            }
            set {
                if ((object.ReferenceEquals(this.Issue_PlaceField, value) != true)) {
                    this.Issue_PlaceField = value;
                    this.RaisePropertyChanged("Issue_Place");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Nat_Notes {
            get {
                return this.Nat_NotesField;
            }
            set {
                if ((object.ReferenceEquals(this.Nat_NotesField, value) != true)) {
                    this.Nat_NotesField = value;
                    this.RaisePropertyChanged("Nat_Notes");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Notes {
            get {
                return this.NotesField;
            }
            set {
                if ((object.ReferenceEquals(this.NotesField, value) != true)) {
                    this.NotesField = value;
                    this.RaisePropertyChanged("Notes");
                }
            }
        }
        
        /// <summary>
        /// Phone numbers are free strings with no format or length rule, and the two phone
        /// properties are independent of each other.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Phone1 {
            get {
                return this.Phone1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Phone1Field, value) != true)) {
                    this.Phone1Field = value;
                    this.RaisePropertyChanged("Phone1");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Phone2 {
            get {
                return this.Phone2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Phone2Field, value) != true)) {
                    this.Phone2Field = value;
                    this.RaisePropertyChanged("Phone2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Registration_Num {
            get {
                return this.Registration_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Registration_NumField, value) != true)) {
                    this.Registration_NumField = value;
                    this.RaisePropertyChanged("Registration_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Study_Date {
            get {
                return this.Study_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Study_DateField, value) != true)) {
                    this.Study_DateField = value;
                    this.RaisePropertyChanged("Study_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Submitted_By {
            get {
                return this.Submitted_ByField;
            }
            set {
                if ((object.ReferenceEquals(this.Submitted_ByField, value) != true)) {
                    this.Submitted_ByField = value;
                    this.RaisePropertyChanged("Submitted_By");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Trans_From {
            get {
                return this.Trans_FromField;
            }
            set {
                if ((object.ReferenceEquals(this.Trans_FromField, value) != true)) {
                    this.Trans_FromField = value;
                    this.RaisePropertyChanged("Trans_From");
                }
            }
        }
        
        /// <summary>
        /// User_Id is held separately from the other identifiers. Nothing in this class links it to
        /// Submitted_By or checks that both are present.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> User_Id {
            get {
                return this.User_IdField;
            }
            set {
                if ((this.User_IdField.Equals(value) != true)) {
                    this.User_IdField = value;
                    this.RaisePropertyChanged("User_Id");
                }
            }
        }
        
        /// <summary>
        /// Each class declares its own event, and nothing is raised while it has no subscribers.
        /// That includes property sets made during deserialization before any handler is attached.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Protected so that a derived class can raise notifications for its own members using the
        /// same mechanism as the setters.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // The delegate is copied into a local before the null check. This way, a handler
            // removed on another thread between the check and the call cannot turn the invocation
            // into a null dereference.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                // The sender is this instance, and the arguments carry only the property name, so
                // listeners must read the new value back from the property.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    /// <summary>
    /// DeletedEntityInfo.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="DeletedEntityInfo", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX")]
    public class DeletedEntityInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Unlike the identifiers in the other classes, ColumnData is a non-nullable decimal. A new
        /// instance holds 0, and an incoming message without this member leaves it at 0.
        /// </summary>
        private decimal ColumnDataField;
        
        /// <summary>
        /// ColumnName and EntityName are plain strings that nothing here checks against real entity
        /// or column names. An empty string or null is stored as given.
        /// </summary>
        private string ColumnNameField;
        
        private string EntityNameField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ColumnData {
            get {
                return this.ColumnDataField;
            }
            set {
                // Decimal Equals compares numerically. On a fresh instance, assigning 0 or 0.00
                // matches the default 0 and raises nothing, while assigning 12 stores it and
                // raises ColumnData.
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
                // Reference comparison as in the other string setters, so an equal but separately
                // built name still triggers a notification.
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
        
        /// <summary>
        /// Same notification pattern as in the family record. The two methods are separate copies,
        /// so a change to one does not affect the other.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    /// <summary>
    /// FamMonthlyPayments.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="FamMonthlyPayments", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.FAM")]
    public class FamMonthlyPayments : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Amount is a nullable int, so only whole numbers fit and fractional amounts cannot be
        /// represented in this record. No sign check is made, so negative amounts are accepted.
        /// </summary>
        private System.Nullable<int> AmountField;
        
        /// <summary>
        /// Donor_Id and Donor_Name are stored independently, and this class does nothing to keep a
        /// name consistent with its identifier. The same applies to Program_Id with Program_Name
        /// and Family_Id with Full_Name.
        /// </summary>
        private System.Nullable<decimal> Donor_IdField;
        
        private string Donor_NameField;
        
        private System.Nullable<decimal> Family_IdField;
        
        private string Full_NameField;
        
        private System.Nullable<decimal> Pay_Mon_IdField;
        
        /// <summary>
        /// Month and year are separate nullable ints with no range checks. A month of 13 or 0, or a
        /// missing year alongside a set month, is stored as given.
        /// </summary>
        private System.Nullable<int> Pay_MonthField;
        
        private System.Nullable<int> Pay_YearField;
        
        private System.Nullable<decimal> Program_IdField;
        
        private string Program_NameField;
        
        private System.Nullable<decimal> User_IdField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Amount {
            get {
                return this.AmountField;
            }
            set {
                // Assigning null over an existing amount of 100 counts as a change, because 100
                // does not equal null, so the field is cleared and Amount is raised.
                if ((this.AmountField.Equals(value) != true)) {
                    this.AmountField = value;
                    this.RaisePropertyChanged("Amount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Donor_Id {
            get {
                return this.Donor_IdField;
            }
            set {
                if ((this.Donor_IdField.Equals(value) != true)) {
                    this.Donor_IdField = value;
                    this.RaisePropertyChanged("Donor_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Donor_Name {
            get {
                return this.Donor_NameField;
            }
            set {
                // Display names use reference comparison like the other strings, so refreshing
                // them from a new query result raises events even when the text is unchanged.
                if ((object.ReferenceEquals(this.Donor_NameField, value) != true)) {
                    this.Donor_NameField = value;
                    this.RaisePropertyChanged("Donor_Name");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Family_Id {
            get {
                return this.Family_IdField;
            }
            set {
                if ((this.Family_IdField.Equals(value) != true)) {
                    this.Family_IdField = value;
                    this.RaisePropertyChanged("Family_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Full_Name {
            get {
                return this.Full_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Full_NameField, value) != true)) {
                    this.Full_NameField = value;
                    this.RaisePropertyChanged("Full_Name");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Pay_Mon_Id {
            get {
                return this.Pay_Mon_IdField;
            }
            set {
                if ((this.Pay_Mon_IdField.Equals(value) != true)) {
                    this.Pay_Mon_IdField = value;
                    this.RaisePropertyChanged("Pay_Mon_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Pay_Month {
            get {
                return this.Pay_MonthField;
            }
            set {
                // Pay_Month and Pay_Year each raise their own notification. Setting both therefore
                // produces two separate events, and a listener sees the first change before the
                // second is applied.
                if ((this.Pay_MonthField.Equals(value) != true)) {
                    this.Pay_MonthField = value;
                    this.RaisePropertyChanged("Pay_Month");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Pay_Year {
            get {
                return this.Pay_YearField;
            }
            set {
                if ((this.Pay_YearField.Equals(value) != true)) {
                    this.Pay_YearField = value;
                    this.RaisePropertyChanged("Pay_Year");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Program_Id {
            get {
                return this.Program_IdField;
            }
            set {
                if ((this.Program_IdField.Equals(value) != true)) {
                    this.Program_IdField = value;
                    this.RaisePropertyChanged("Program_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Program_Name {
            get {
                return this.Program_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Program_NameField, value) != true)) {
                    this.Program_NameField = value;
                    this.RaisePropertyChanged("Program_Name");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> User_Id {
            get {
                return this.User_IdField;
            }
            set {
                if ((this.User_IdField.Equals(value) != true)) {
                    this.User_IdField = value;
                    this.RaisePropertyChanged("User_Id");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Notification works as in the other classes, through a local copy of the delegate and the
        /// property name as a string.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    /// <summary>
    /// GenAreas.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="GenAreas", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.Reference")]
    public class GenAreas : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Area_Id is the nullable decimal identifier of the area row, and Cty_Id is a second
        /// nullable decimal kept alongside it with no link enforced here.
        /// </summary>
        private System.Nullable<decimal> Area_IdField;
        
        /// <summary>
        /// Two name strings are kept side by side. Neither is required, and either may be null or
        /// empty independently of the other.
        /// </summary>
        private string Area_Name_AField;
        
        private string Area_Name_EField;
        
        /// <summary>
        /// Area_Num is a nullable int separate from Area_Id. Nothing here requires it to be unique
        /// or present.
        /// </summary>
        private System.Nullable<int> Area_NumField;
        
        /// <summary>
        /// The creation date is stored as text with no parsing, as with the date fields of the
        /// family record.
        /// </summary>
        private string Creation_DateField;
        
        private System.Nullable<decimal> Cty_IdField;
        
        /// <summary>
        /// Enabled_Flag is a nullable int rather than a bool. Any integer, and null, is accepted,
        /// so code reading it must decide how to treat values other than the ones it expects.
        /// </summary>
        private System.Nullable<int> Enabled_FlagField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Area_Id {
            get {
                return this.Area_IdField;
            }
            set {
                // Identifier comparison uses Nullable Equals. Reassigning the same numeric value
                // with a different decimal scale is treated as no change.
                if ((this.Area_IdField.Equals(value) != true)) {
                    this.Area_IdField = value;
                    this.RaisePropertyChanged("Area_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Area_Name_A {
            get {
                return this.Area_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Area_Name_AField, value) != true)) {
                    this.Area_Name_AField = value;
                    this.RaisePropertyChanged("Area_Name_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Area_Name_E {
            get {
                return this.Area_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Area_Name_EField, value) != true)) {
                    this.Area_Name_EField = value;
                    this.RaisePropertyChanged("Area_Name_E");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Area_Num {
            get {
                return this.Area_NumField;
            }
            set {
                // A change from null to 0 is reported, since a missing number and zero are
                // different values to this comparison.
                if ((this.Area_NumField.Equals(value) != true)) {
                    this.Area_NumField = value;
                    this.RaisePropertyChanged("Area_Num");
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
        public System.Nullable<decimal> Cty_Id {
            get {
                return this.Cty_IdField;
            }
            set {
                if ((this.Cty_IdField.Equals(value) != true)) {
                    this.Cty_IdField = value;
                    this.RaisePropertyChanged("Cty_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Enabled_Flag {
            get {
                return this.Enabled_FlagField;
            }
            set {
                // Toggling the flag between 0 and 1 raises Enabled_Flag on every real change,
                // while writing the current value again raises nothing.
                if ((this.Enabled_FlagField.Equals(value) != true)) {
                    this.Enabled_FlagField = value;
                    this.RaisePropertyChanged("Enabled_Flag");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Notification works as in the classes above, through the local delegate copy and the
        /// property name passed as text.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

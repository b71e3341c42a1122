/*
 * Holds three data-contract classes used by the Silverlight client to exchange records with a
 * remote service: an account record, a sales-man record and a generic id/name row. None of them
 * has logic beyond storing values. Every property pairs a private backing field with a setter that
 * compares the incoming value to the stored one, writes it only if it differs, and then calls the
 * class's RaisePropertyChanged. That call fires PropertyChanged with the property's name, so bound
 * views refresh after changes. The serializer reads and writes through the same public properties,
 * so what goes over the wire is exactly what the setters accept.
 */
namespace RENVAREX.Silverlight.AccChartOfAccountsService {
    /// <summary>
    /// The contract Name and Namespace, not the CLR class name, decide the element name and
    /// namespace on the wire. They must match what the service side sends for AccAccounts, or the
    /// serializer will not map incoming data onto this type.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="AccAccounts", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.ACC")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class AccAccounts : global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// No field here has an initializer and the class declares no constructor, so every member
        /// is null until assigned. The DataContractSerializer skips constructors when it builds
        /// instances, so a field initializer added here would not run for deserialized objects.
        /// </summary>
        private string Acc_AddressField;
        
        private System.Nullable<int> Acc_Allow_Debit_Period_Chq_DaysField;
        
        private System.Nullable<int> Acc_Allow_Debit_Period_Chq_FlagField;
        
        private System.Nullable<int> Acc_Allow_Debit_Period_DaysField;
        
        private System.Nullable<int> Acc_Allow_Debit_Period_FlagField;
        
        /// <summary>
        /// Dates in this contract travel as plain strings. Nothing in this class parses or checks
        /// their format, so any text the service sends is kept as it is.
        /// </summary>
        private string Acc_Canceled_DateField;
        
        private System.Nullable<int> Acc_Canceled_FlagField;
        
        private System.Nullable<int> Acc_Class_FlagField;
        
        /// <summary>
        /// Stored as a nullable double, so the setter's equality check below follows double.Equals
        /// rules rather than decimal ones.
        /// </summary>
        private System.Nullable<double> Acc_Company_PercentField;
        
        private System.Nullable<int> Acc_Credit_FlagField;
        
        private System.Nullable<double> Acc_Credit_LimitField;
        
        private System.Nullable<int> Acc_Credit_With_Cheque_FlagField;
        
        private string Acc_EmailField;
        
        private string Acc_FaxField;
        
        /// <summary>
        /// The identifier is a nullable decimal rather than an integer, so its setter compares
        /// numeric value, not the written scale of the number.
        /// </summary>
        private System.Nullable<decimal> Acc_IdField;
        
        private System.Nullable<decimal> Acc_KeratField;
        
        private System.Nullable<decimal> Acc_LangField;
        
        private System.Nullable<decimal> Acc_LatField;
        
        private System.Nullable<int> Acc_LevelField;
        
        private System.Nullable<int> Acc_Main_FlagField;
        
        private System.Nullable<decimal> Acc_Main_IdField;
        
        private string Acc_Name_AField;
        
        private string Acc_Name_EField;
        
        private string Acc_National_IdField;
        
        private System.Nullable<int> Acc_New_Change_FlagField;
        
        private string Acc_NoteField;
        
        private string Acc_NumField;
        
        private string Acc_OrderkeyField;
        
        private string Acc_Phone1Field;
        
        private string Acc_Phone2Field;
        
        private string Acc_Phone3Field;
        
        private string Acc_Po_BoxField;
        
        private string Acc_Responsible_NameField;
        
        private System.Nullable<int> Acc_TypeField;
        
        private string Acc_Vat_TaxField;
        
        private System.Nullable<decimal> Com_Id_Acc_TypeField;
        
        private System.Nullable<decimal> Com_Id_DaysField;
        
        private System.Nullable<decimal> Country_IdField;
        
        private string Creation_DateField;
        
        private System.Nullable<decimal> Cty_IdField;
        
        private System.Nullable<decimal> Cur_IdField;
        
        private System.Nullable<int> Enabled_FlagField;
        
        private string Last_Modified_DateField;
        
        private System.Nullable<decimal> My_Area_IdField;
        
        private System.Nullable<decimal> Sales_Man_IdField;
        
        /// <summary>
        /// DataMember with no Name makes the property name itself the serialized member name.
        /// Renaming this property changes the wire format and silently drops the value when talking
        /// to a service that still uses the old name.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Address {
            get {
                return this.Acc_AddressField;
            }
            set {
                // ReferenceEquals compares string instances, not contents. Assigning null over
                // null raises nothing, but assigning a new string with the same characters as the
                // stored one still stores it and raises PropertyChanged.
                if ((object.ReferenceEquals(this.Acc_AddressField, value) != true)) {
                    this.Acc_AddressField = value;
                    // The field is written before the event fires, so a handler that reads
                    // Acc_Address already sees the new value.
                    this.RaisePropertyChanged("Acc_Address");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Acc_Allow_Debit_Period_Chq_Days {
            get {
                return this.Acc_Allow_Debit_Period_Chq_DaysField;
            }
            set {
                // Nullable<int>.Equals treats two nulls as equal and null as different from any
                // value. For example, null to 0 raises the event, 0 to 0 does not, and 0 back to
                // null raises it again.
                if ((this.Acc_Allow_Debit_Period_Chq_DaysField.Equals(value) != true)) {
                    this.Acc_Allow_Debit_Period_Chq_DaysField = value;
                    this.RaisePropertyChanged("Acc_Allow_Debit_Period_Chq_Days");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Acc_Allow_Debit_Period_Chq_Flag {
            get {
                return this.Acc_Allow_Debit_Period_Chq_FlagField;
            }
            set {
                if ((this.Acc_Allow_Debit_Period_Chq_FlagField.Equals(value) != true)) {
                    this.Acc_Allow_Debit_Period_Chq_FlagField = value;
                    this.RaisePropertyChanged("Acc_Allow_Debit_Period_Chq_Flag");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Acc_Allow_Debit_Period_Days {
            get {
                return this.Acc_Allow_Debit_Period_DaysField;
            }
            set {
                if ((this.Acc_Allow_Debit_Period_DaysField.Equals(value) != true)) {
                    this.Acc_Allow_Debit_Period_DaysField = value;
                    this.RaisePropertyChanged("Acc_Allow_Debit_Period_Days");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Acc_Allow_Debit_Period_Flag {
            get {
                return this.Acc_Allow_Debit_Period_FlagField;
            }
            set {
                if ((this.Acc_Allow_Debit_Period_FlagField.Equals(value) != true)) {
                    this.Acc_Allow_Debit_Period_FlagField = value;
                    this.RaisePropertyChanged("Acc_Allow_Debit_Period_Flag");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Canceled_Date {
            get {
                return this.Acc_Canceled_DateField;
            }
            set {
                // Same reference check as the other string setters. Because dates are strings, two
                // equal date texts held in separate instances still count as a change.
                if ((object.ReferenceEquals(this.Acc_Canceled_DateField, value) != true)) {
                    this.Acc_Canceled_DateField = value;
                    this.RaisePropertyChanged("Acc_Canceled_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Acc_Canceled_Flag {
            get {
                return this.Acc_Canceled_FlagField;
            }
            set {
                // Flag members are nullable ints, so a three-way state (null, 0, non-zero) is
                // possible. This class places no limit on which integers are stored.
                if ((this.Acc_Canceled_FlagField.Equals(value) != true)) {
                    this.Acc_Canceled_FlagField = value;
                    this.RaisePropertyChanged("Acc_Canceled_Flag");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Acc_Class_Flag {
            get {
                return this.Acc_Class_FlagField;
            }
            set {
                if ((this.Acc_Class_FlagField.Equals(value) != true)) {
                    this.Acc_Class_FlagField = value;
                    this.RaisePropertyChanged("Acc_Class_Flag");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Acc_Company_Percent {
            get {
                return this.Acc_Company_PercentField;
            }
            set {
                // Nullable<double>.Equals defers to double.Equals, which treats NaN as equal to
                // NaN. Assigning NaN twice therefore raises PropertyChanged only once, even though
                // NaN == NaN would be false.
                if ((this.Acc_Company_PercentField.Equals(value) != true)) {
                    this.Acc_Company_PercentField = value;
                    this.RaisePropertyChanged("Acc_Company_Percent");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Acc_Credit_Flag {
            get {
                return this.Acc_Credit_FlagField;
            }
            set {
                if ((this.Acc_Credit_FlagField.Equals(value) != true)) {
                    this.Acc_Credit_FlagField = value;
                    this.RaisePropertyChanged("Acc_Credit_Flag");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Acc_Credit_Limit {
            get {
                return this.Acc_Credit_LimitField;
            }
            set {
                // Comparison is exact bit-level equality of doubles, with no tolerance. For
                // example, 0.1 + 0.2 assigned over 0.3 is seen as a change and raises the event.
                if ((this.Acc_Credit_LimitField.Equals(value) != true)) {
                    this.Acc_Credit_LimitField = value;
                    this.RaisePropertyChanged("Acc_Credit_Limit");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Acc_Credit_With_Cheque_Flag {
            get {
                return this.Acc_Credit_With_Cheque_FlagField;
            }
            set {
                if ((this.Acc_Credit_With_Cheque_FlagField.Equals(value) != true)) {
                    this.Acc_Credit_With_Cheque_FlagField = value;
                    this.RaisePropertyChanged("Acc_Credit_With_Cheque_Flag");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Email {
            get {
                return this.Acc_EmailField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_EmailField, value) != true)) {
                    this.Acc_EmailField = value;
                    this.RaisePropertyChanged("Acc_Email");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Fax {
            get {
                return this.Acc_FaxField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_FaxField, value) != true)) {
                    this.Acc_FaxField = value;
                    this.RaisePropertyChanged("Acc_Fax");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Id {
            get {
                return this.Acc_IdField;
            }
            set {
                // decimal equality ignores scale. If the field holds 1.0m and 1.00m is assigned,
                // Equals returns true, the setter returns without storing, and the field keeps
                // 1.0m. The scale the caller passed is then not what gets serialized back.
                if ((this.Acc_IdField.Equals(value) != true)) {
                    this.Acc_IdField = value;
                    this.RaisePropertyChanged("Acc_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Kerat {
            get {
                return this.Acc_KeratField;
            }
            set {
                // Follows the same decimal rule as Acc_Id: values that differ only in trailing
                // zeros are treated as equal and not stored.
                if ((this.Acc_KeratField.Equals(value) != true)) {
                    this.Acc_KeratField = value;
                    this.RaisePropertyChanged("Acc_Kerat");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Lang {
            get {
                return this.Acc_LangField;
            }
            set {
                // Same nullable-decimal check. Null to a value or back always counts as a change.
                if ((this.Acc_LangField.Equals(value) != true)) {
                    this.Acc_LangField = value;
                    this.RaisePropertyChanged("Acc_Lang");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Lat {
            get {
                return this.Acc_LatField;
            }
            set {
                if ((this.Acc_LatField.Equals(value) != true)) {
                    this.Acc_LatField = value;
                    this.RaisePropertyChanged("Acc_Lat");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Acc_Level {
            get {
                return this.Acc_LevelField;
            }
            set {
                // Nullable int compared by value. No range is enforced here, so negative or zero
                // levels are stored as given.
                if ((this.Acc_LevelField.Equals(value) != true)) {
                    this.Acc_LevelField = value;
                    this.RaisePropertyChanged("Acc_Level");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Acc_Main_Flag {
            get {
                return this.Acc_Main_FlagField;
            }
            set {
                if ((this.Acc_Main_FlagField.Equals(value) != true)) {
                    this.Acc_Main_FlagField = value;
                    this.RaisePropertyChanged("Acc_Main_Flag");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Main_Id {
            get {
                return this.Acc_Main_IdField;
            }
            set {
                // Compared by numeric value like the other decimal identifiers. This class does
                // not check that the value matches any other record's Acc_Id.
                if ((this.Acc_Main_IdField.Equals(value) != true)) {
                    this.Acc_Main_IdField = value;
                    this.RaisePropertyChanged("Acc_Main_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_A {
            get {
                return this.Acc_Name_AField;
            }
            set {
                // Reference comparison again. A caller that builds a fresh string on every edit,
                // even with the same text, raises PropertyChanged on each assignment.
                if ((object.ReferenceEquals(this.Acc_Name_AField, value) != true)) {
                    this.Acc_Name_AField = value;
                    this.RaisePropertyChanged("Acc_Name_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_E {
            get {
                return this.Acc_Name_EField;
            }
            set {
                // Acc_Name_E has its own backing field and event name. Setting it does not touch
                // or notify Acc_Name_A.
                if ((object.ReferenceEquals(this.Acc_Name_EField, value) != true)) {
                    this.Acc_Name_EField = value;
                    this.RaisePropertyChanged("Acc_Name_E");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_National_Id {
            get {
                return this.Acc_National_IdField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_National_IdField, value) != true)) {
                    this.Acc_National_IdField = value;
                    this.RaisePropertyChanged("Acc_National_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Acc_New_Change_Flag {
            get {
                return this.Acc_New_Change_FlagField;
            }
            set {
                if ((this.Acc_New_Change_FlagField.Equals(value) != true)) {
                    this.Acc_New_Change_FlagField = value;
                    this.RaisePropertyChanged("Acc_New_Change_Flag");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Note {
            get {
                return this.Acc_NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_NoteField, value) != true)) {
                    this.Acc_NoteField = value;
                    this.RaisePropertyChanged("Acc_Note");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Num {
            get {
                return this.Acc_NumField;
            }
            set {
                // Acc_Num is text, not a number, so its value is not parsed or validated. Leading
                // zeros and other characters are kept as sent.
                if ((object.ReferenceEquals(this.Acc_NumField, value) != true)) {
                    this.Acc_NumField = value;
                    this.RaisePropertyChanged("Acc_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Orderkey {
            get {
                return this.Acc_OrderkeyField;
            }
            set {
                // Stored as a string, so any ordering by Acc_Orderkey done elsewhere would be
                // ordinal or culture text ordering, not numeric.
                if ((object.ReferenceEquals(this.Acc_OrderkeyField, value) != true)) {
                    this.Acc_OrderkeyField = value;
                    this.RaisePropertyChanged("Acc_Orderkey");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Phone1 {
            get {
                return this.Acc_Phone1Field;
            }
            set {
                // Each of the three phone members is independent, with its own field, event name
                // and reference check.
                if ((object.ReferenceEquals(this.Acc_Phone1Field, value) != true)) {
                    this.Acc_Phone1Field = value;
                    this.RaisePropertyChanged("Acc_Phone1");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Phone2 {
            get {
                return this.Acc_Phone2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Phone2Field, value) != true)) {
                    this.Acc_Phone2Field = value;
                    this.RaisePropertyChanged("Acc_Phone2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Phone3 {
            get {
                return this.Acc_Phone3Field;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Phone3Field, value) != true)) {
                    this.Acc_Phone3Field = value;
                    this.RaisePropertyChanged("Acc_Phone3");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Po_Box {
            get {
                return this.Acc_Po_BoxField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Po_BoxField, value) != true)) {
                    this.Acc_Po_BoxField = value;
                    this.RaisePropertyChanged("Acc_Po_Box");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Responsible_Name {
            get {
                return this.Acc_Responsible_NameField;
            }
            set {
                // Follows the same string rule: the same instance or null over null is a no-op,
                // anything else stores and notifies.
                if ((object.ReferenceEquals(this.Acc_Responsible_NameField, value) != true)) {
                    this.Acc_Responsible_NameField = value;
                    this.RaisePropertyChanged("Acc_Responsible_Name");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Acc_Type {
            get {
                return this.Acc_TypeField;
            }
            set {
                // Nullable int compared by value, so switching between null and any number always
                // raises the event.
                if ((this.Acc_TypeField.Equals(value) != true)) {
                    this.Acc_TypeField = value;
                    this.RaisePropertyChanged("Acc_Type");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Vat_Tax {
            get {
                return this.Acc_Vat_TaxField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Vat_TaxField, value) != true)) {
                    this.Acc_Vat_TaxField = value;
                    this.RaisePropertyChanged("Acc_Vat_Tax");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_Acc_Type {
            get {
                return this.Com_Id_Acc_TypeField;
            }
            set {
                // Both Com_Id members are nullable decimals, so each follows the scale-ignoring
                // equality described for Acc_Id.
                if ((this.Com_Id_Acc_TypeField.Equals(value) != true)) {
                    this.Com_Id_Acc_TypeField = value;
                    this.RaisePropertyChanged("Com_Id_Acc_Type");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_Days {
            get {
                return this.Com_Id_DaysField;
            }
            set {
                if ((this.Com_Id_DaysField.Equals(value) != true)) {
                    this.Com_Id_DaysField = value;
                    this.RaisePropertyChanged("Com_Id_Days");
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
        public string Creation_Date {
            get {
                return this.Creation_DateField;
            }
            set {
                // Same string reference check. The serializer writes this text back unchanged,
                // since no conversion to a date type happens here.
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
        public System.Nullable<decimal> Cur_Id {
            get {
                return this.Cur_IdField;
            }
            set {
                // The setter checks only equality with the previous value. It does not check
                // whether the value refers to an existing record.
                if ((this.Cur_IdField.Equals(value) != true)) {
                    this.Cur_IdField = value;
                    this.RaisePropertyChanged("Cur_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Enabled_Flag {
            get {
                return this.Enabled_FlagField;
            }
            set {
                if ((this.Enabled_FlagField.Equals(value) != true)) {
                    this.Enabled_FlagField = value;
                    this.RaisePropertyChanged("Enabled_Flag");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Last_Modified_Date {
            get {
                return this.Last_Modified_DateField;
            }
            set {
                // Same pattern as Creation_Date. The class never updates this field itself when
                // other members change.
                if ((object.ReferenceEquals(this.Last_Modified_DateField, value) != true)) {
                    this.Last_Modified_DateField = value;
                    this.RaisePropertyChanged("Last_Modified_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> My_Area_Id {
            get {
                return this.My_Area_IdField;
            }
            set {
                if ((this.My_Area_IdField.Equals(value) != true)) {
                    this.My_Area_IdField = value;
                    this.RaisePropertyChanged("My_Area_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Sales_Man_Id {
            get {
                return this.Sales_Man_IdField;
            }
            set {
                // Uses the same member name and nullable-decimal type as InvSalesMan.Sales_Man_Id.
                // Because comparison is by numeric value, 5m and 5.0m from the two classes compare
                // equal.
                if ((this.Sales_Man_IdField.Equals(value) != true)) {
                    this.Sales_Man_IdField = value;
                    this.RaisePropertyChanged("Sales_Man_Id");
                }
            }
        }
        
        /// <summary>
        /// The event has no DataMember attribute, so subscribers are never serialized and a
        /// deserialized instance starts with no handlers attached.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Every setter of this class funnels through this method after storing its field. The name
        /// passed must match the property name exactly, because listeners that filter by name, such
        /// as bindings, ignore a misspelled one.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // The delegate is copied into a local first. Otherwise another thread could remove the
            // last handler between the null check and the call.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                // Handlers run synchronously on the thread that called the setter. If a handler
                // throws, the exception reaches the setter's caller after the field has already
                // been changed.
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// A separate contract whose wire namespace differs from AccAccounts. Its members use the same
    /// setter and notification pattern, with its own event and RaisePropertyChanged.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="InvSalesMan", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.Reference")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class InvSalesMan : global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// No initializers and no constructor, so every member, including the strings, starts null
        /// on both new and deserialized instances.
        /// </summary>
        private string Creation_DateField;
        
        private System.Nullable<int> Enabled_FlagField;
        
        private string Last_Modified_DateField;
        
        /// <summary>
        /// Nullable int stored as given. Nothing in this class relates Sales_Man_Dighit_Len to the
        /// length of any other member.
        /// </summary>
        private System.Nullable<int> Sales_Man_Dighit_LenField;
        
        private System.Nullable<decimal> Sales_Man_IdField;
        
        private string Sales_Man_Name_AField;

        private string Sales_Man_Name_EField;
        
        private string Sales_Man_NoteField;
        
        private System.Nullable<int> Sales_Man_NumField;
        
        private string Sales_Man_SymbField;
        
        /// <summary>
        /// Nullable double, so the setter below uses double.Equals and treats NaN as equal to NaN.
        /// </summary>
        private System.Nullable<double> Sales_Man_TargetField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Creation_Date {
            get {
                return this.Creation_DateField;
            }
            set {
                // Reference comparison. An equal date text in a new string instance still counts
                // as a change.
                if ((object.ReferenceEquals(this.Creation_DateField, value) != true)) {
                    this.Creation_DateField = value;
                    this.RaisePropertyChanged("Creation_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Enabled_Flag {
            get {
                return this.Enabled_FlagField;
            }
            set {
                // Nullable int compared by value. A null flag and a flag of 0 are different states
                // and switching between them raises the event.
                if ((this.Enabled_FlagField.Equals(value) != true)) {
                    this.Enabled_FlagField = value;
                    this.RaisePropertyChanged("Enabled_Flag");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Last_Modified_Date {
            get {
                return this.Last_Modified_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Last_Modified_DateField, value) != true)) {
                    this.Last_Modified_DateField = value;
                    this.RaisePropertyChanged("Last_Modified_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Sales_Man_Dighit_Len {
            get {
                return this.Sales_Man_Dighit_LenField;
            }
            set {
                // Same nullable-int check: only a real change of value or of null-ness stores and
                // notifies.
                if ((this.Sales_Man_Dighit_LenField.Equals(value) != true)) {
                    this.Sales_Man_Dighit_LenField = value;
                    this.RaisePropertyChanged("Sales_Man_Dighit_Len");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Sales_Man_Id {
            get {
                return this.Sales_Man_IdField;
            }
            set {
                // Decimal comparison ignores scale, so 3.0m over a stored 3m is skipped and the
                // field keeps its original scale.
                if ((this.Sales_Man_IdField.Equals(value) != true)) {
                    this.Sales_Man_IdField = value;
                    this.RaisePropertyChanged("Sales_Man_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Sales_Man_Name_A {
            get {
                return this.Sales_Man_Name_AField;
            }
            set {
                // Arabic-side and English-side name members are named _A and _E here. They are
                // stored and notified independently, and neither setter copies into the other.
                if ((object.ReferenceEquals(this.Sales_Man_Name_AField, value) != true)) {
                    this.Sales_Man_Name_AField = value;
                    this.RaisePropertyChanged("Sales_Man_Name_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Sales_Man_Name_E {
            get {
                return this.Sales_Man_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Sales_Man_Name_EField, value) != true)) {
                    this.Sales_Man_Name_EField = value;
                    this.RaisePropertyChanged("Sales_Man_Name_E");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Sales_Man_Note {
            get {
                return this.Sales_Man_NoteField;
            }
            set {
                // Same string rule: the same instance or null over null is a no-op.
                if ((object.ReferenceEquals(this.Sales_Man_NoteField, value) != true)) {
                    this.Sales_Man_NoteField = value;
                    this.RaisePropertyChanged("Sales_Man_Note");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Sales_Man_Num {
            get {
                return this.Sales_Man_NumField;
            }
            set {
                // Unlike Sales_Man_Id, this member is a nullable int, so it is compared and
                // serialized as a whole number.
                if ((this.Sales_Man_NumField.Equals(value) != true)) {
                    this.Sales_Man_NumField = value;
                    this.RaisePropertyChanged("Sales_Man_Num");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Sales_Man_Symb {
            get {
                return this.Sales_Man_SymbField;
            }
            set {
                // Reference comparison, like every string setter in this document.
                if ((object.ReferenceEquals(this.Sales_Man_SymbField, value) != true)) {
                    this.Sales_Man_SymbField = value;
                    this.RaisePropertyChanged("Sales_Man_Symb");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Sales_Man_Target {
            get {
                return this.Sales_Man_TargetField;
            }
            set {
                // Exact double comparison with no tolerance, so tiny rounding differences count as
                // changes and raise the event.
                if ((this.Sales_Man_TargetField.Equals(value) != true)) {
                    this.Sales_Man_TargetField = value;
                    this.RaisePropertyChanged("Sales_Man_Target");
                }
            }
        }

        /// <summary>
        /// Not a data member, so handlers live only on the client instance and are lost whenever a
        /// new instance is deserialized.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // The local copy keeps the null check and the call on the same delegate even if
            // handlers change concurrently.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// A generic row shape with an id, two names, a number, an entity label and a free-form
    /// dictionary. Its wire namespace differs from the other two contracts, so it must match the
    /// service's own declaration of ListOfCombo.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="ListOfCombo", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Database")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ListOfCombo : global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Plain string with no check. Nothing here restricts which values EntityName may hold.
        /// </summary>
        private string EntityNameField;
        
        /// <summary>
        /// Nullable decimal, so as in the other contracts, numeric equality ignores scale.
        /// </summary>
        private System.Nullable<decimal> IdField;
        
        private string IdNameField;
        
        private string NameAField;
        
        private string NameEField;
        
        private System.Nullable<int> NumField;
        
        /// <summary>
        /// The dictionary is held by reference. Code that reads Other and adds or removes entries
        /// changes this object's data without going through the setter.
        /// </summary>
        private global::System.Collections.Generic.Dictionary<string, string> OtherField;
        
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Id {
            get {
                return this.IdField;
            }
            set {
                // Nullable<decimal>.Equals: null to null is no change, and 7m to 7.00m is also no
                // change, so the stored scale stays 7m.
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
                // Reference comparison, so a rebuilt string with the same text still raises
                // PropertyChanged for IdName.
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
                // NameA and NameE are separate members. Changing one never notifies for the other.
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
                // Nullable int compared by value. No range or uniqueness is enforced for Num.
                if ((this.NumField.Equals(value) != true)) {
                    this.NumField = value;
                    this.RaisePropertyChanged("Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.Generic.Dictionary<string, string> Other {
            get {
                return this.OtherField;
            }
            set {
                // Only replacing the dictionary with a different instance raises the event.
                // Adding, removing or changing entries of the current dictionary raises nothing,
                // so bound views may not refresh.
                if ((object.ReferenceEquals(this.OtherField, value) != true)) {
                    this.OtherField = value;
                    this.RaisePropertyChanged("Other");
                }
            }
        }
        
        /// <summary>
        /// Not serialized, so handlers attached on the client never travel to the service and a
        /// received ListOfCombo starts with none.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raises PropertyChanged only when a setter has stored a different value, using a local
        /// copy of the handler so the call cannot renvarex a null delegate.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                // Each call builds a new PropertyChangedEventArgs carrying only the name, with
                // this instance as sender. Handlers must read the property again to get the new
                // value.
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

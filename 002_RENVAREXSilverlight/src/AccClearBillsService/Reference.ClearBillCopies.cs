/*
 * Defines the data contracts ClrBills, ClrBillsD, ClrReferences and DeletedEntityInfo, each
 * implementing INotifyPropertyChanged through its own RaisePropertyChanged. Every property setter
 * assigns and raises PropertyChanged only when the new value differs from the stored one: strings
 * by reference, numbers by value. The types are tied together only by properties with matching
 * names and types, such as Bl_Id on ClrBills and ClrBillsD, Clr_Ref_Id on ClrBills and
 * ClrReferences, and Acc_Id and Cust_Id on several of them. Nothing here keeps those values
 * consistent across objects. Dates and several number-like fields travel as strings, so no format
 * is checked on this side.
 */
namespace RENVAREX.Silverlight.AccClearBillsService {
    using System.Runtime.Serialization;
    using System;

    /// <summary>
    /// The contract is named ClrBills in the RENVAREX.Entities.ACC namespace, and the receiving
    /// side must use the same name and namespace for the data to map. Members take their element
    /// names from the property names. With no Order set they are written alphabetically, and the
    /// field list follows that order.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ClrBills", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.ACC")]
    public class ClrBills : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Identifier fields here are decimal? and start as null, so an unset id goes over the wire
        /// as null rather than 0.
        /// </summary>
        private decimal? Acc_Guide_Id_Cash_AccField;
        
        private decimal? Acc_IdField;
        
        private string Bl_AttachedField;
        
        /// <summary>
        /// Held as text. Nothing in this class parses or validates it, so any string, including an
        /// empty one, is stored and sent as given.
        /// </summary>
        private string Bl_DateField;
        
        /// <summary>
        /// Amount-like fields are double? while identifiers are decimal?, so these values follow
        /// binary floating point: a computed 0.1 + 0.2 stored here is not equal to 0.3.
        /// </summary>
        private double? Bl_DiscountField;
        
        private double? Bl_Ex_NetField;
        
        private decimal? Bl_IdField;
        
        private double? Bl_NetField;
        
        private string Bl_NoteField;
        
        private string Bl_Note2Field;
        
        private string Bl_NumField;
        
        private string Bl_PhoneField;
        
        private System.Nullable<int> Bl_Sub_NumField;
        
        private double? Bl_TotalField;
        
        /// <summary>
        /// An int? rather than a bool, so any integer or null can be stored. This class gives no
        /// meaning to particular values.
        /// </summary>
        private System.Nullable<int> Bl_Trans_FlagField;
        
        private string Bl_Trucks_NumField;
        
        private decimal? Brnch_IdField;
        
        /// <summary>
        /// Same name and type as ClrReferences.Clr_Ref_Id. No code here checks that the value
        /// refers to an existing ClrReferences object.
        /// </summary>
        private decimal? Clr_Ref_IdField;
        
        private decimal? Cust_IdField;
        
        private decimal? Wh_IdField;
        
        private decimal? Year_IdField;
        
        /// <summary>
        /// During deserialization the serializer assigns each DataMember property through its
        /// setter, so these equality checks also run then. A freshly created instance has no
        /// subscribers yet, so no event reaches anyone at that point.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? Acc_Guide_Id_Cash_Acc {
            get {
                return this.Acc_Guide_Id_Cash_AccField;
            }
            set {
                // Nullable<decimal>.Equals compares by numeric value, so changing 12m to 12.0m is
                // treated as unchanged. The stored value keeps its old scale and no event fires.
                if ((this.Acc_Guide_Id_Cash_AccField.Equals(value) != true)) {
                    this.Acc_Guide_Id_Cash_AccField = value;
                    this.RaisePropertyChanged("Acc_Guide_Id_Cash_Acc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? Acc_Id {
            get {
                return this.Acc_IdField;
            }
            set {
                // Null to null is equal and raises nothing. Null to 0, or 0 to null, is a change
                // and raises PropertyChanged for Acc_Id.
                if ((this.Acc_IdField.Equals(value) != true)) {
                    this.Acc_IdField = value;
                    this.RaisePropertyChanged("Acc_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Bl_Attached {
            get {
                return this.Bl_AttachedField;
            }
            set {
                if ((object.ReferenceEquals(this.Bl_AttachedField, value) != true)) {
                    this.Bl_AttachedField = value;
                    // The literal must match the property name exactly. If a rename misses it,
                    // listeners bound to the new name are never told of changes.
                    this.RaisePropertyChanged("Bl_Attached");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Bl_Date {
            get {
                return this.Bl_DateField;
            }
            set {
                // A second string with the same characters is a different reference and raises
                // PropertyChanged again. For example, the date text read twice from separate
                // sources notifies twice even though nothing visible changed.
                if ((object.ReferenceEquals(this.Bl_DateField, value) != true)) {
                    this.Bl_DateField = value;
                    this.RaisePropertyChanged("Bl_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double? Bl_Discount {
            get {
                return this.Bl_DiscountField;
            }
            set {
                // double.Equals treats NaN as equal to itself and 0.0 as equal to -0.0. Setting
                // NaN again, or switching between 0.0 and -0.0, is therefore not reported.
                if ((this.Bl_DiscountField.Equals(value) != true)) {
                    this.Bl_DiscountField = value;
                    this.RaisePropertyChanged("Bl_Discount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double? Bl_Ex_Net {
            get {
                return this.Bl_Ex_NetField;
            }
            set {
                if ((this.Bl_Ex_NetField.Equals(value) != true)) {
                    this.Bl_Ex_NetField = value;
                    this.RaisePropertyChanged("Bl_Ex_Net");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? Bl_Id {
            get {
                return this.Bl_IdField;
            }
            set {
                // Shared by value with ClrBillsD.Bl_Id. Changing it here does not update any
                // ClrBillsD object still holding the old value.
                if ((this.Bl_IdField.Equals(value) != true)) {
                    this.Bl_IdField = value;
                    this.RaisePropertyChanged("Bl_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double? Bl_Net {
            get {
                return this.Bl_NetField;
            }
            set {
                // Bl_Net, Bl_Ex_Net, Bl_Total and Bl_Discount are set independently. No setter
                // here recomputes one from the others, so they can disagree unless the caller
                // keeps them in step.
                if ((this.Bl_NetField.Equals(value) != true)) {
                    this.Bl_NetField = value;
                    this.RaisePropertyChanged("Bl_Net");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Bl_Note {
            get {
                return this.Bl_NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.Bl_NoteField, value) != true)) {
                    this.Bl_NoteField = value;
                    this.RaisePropertyChanged("Bl_Note");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Bl_Note2 {
            get {
                return this.Bl_Note2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Bl_Note2Field, value) != true)) {
                    this.Bl_Note2Field = value;
                    this.RaisePropertyChanged("Bl_Note2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Bl_Num {
            get {
                return this.Bl_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Bl_NumField, value) != true)) {
                    this.Bl_NumField = value;
                    this.RaisePropertyChanged("Bl_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Bl_Phone {
            get {
                return this.Bl_PhoneField;
            }
            set {
                if ((object.ReferenceEquals(this.Bl_PhoneField, value) != true)) {
                    this.Bl_PhoneField = value;
                    this.RaisePropertyChanged("Bl_Phone");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Bl_Sub_Num {
            get {
                return this.Bl_Sub_NumField;
            }
            set {
                // Nullable<int> equality: setting 3 when 3 is stored raises nothing, while 3 to
                // null raises.
                if ((this.Bl_Sub_NumField.Equals(value) != true)) {
                    this.Bl_Sub_NumField = value;
                    this.RaisePropertyChanged("Bl_Sub_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double? Bl_Total {
            get {
                return this.Bl_TotalField;
            }
            set {
                if ((this.Bl_TotalField.Equals(value) != true)) {
                    this.Bl_TotalField = value;
                    this.RaisePropertyChanged("Bl_Total");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Bl_Trans_Flag {
            get {
                return this.Bl_Trans_FlagField;
            }
            set {
                if ((this.Bl_Trans_FlagField.Equals(value) != true)) {
                    this.Bl_Trans_FlagField = value;
                    this.RaisePropertyChanged("Bl_Trans_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Bl_Trucks_Num {
            get {
                return this.Bl_Trucks_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Bl_Trucks_NumField, value) != true)) {
                    this.Bl_Trucks_NumField = value;
                    this.RaisePropertyChanged("Bl_Trucks_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? Brnch_Id {
            get {
                return this.Brnch_IdField;
            }
            set {
                if ((this.Brnch_IdField.Equals(value) != true)) {
                    this.Brnch_IdField = value;
                    this.RaisePropertyChanged("Brnch_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? Clr_Ref_Id {
            get {
                return this.Clr_Ref_IdField;
            }
            set {
                if ((this.Clr_Ref_IdField.Equals(value) != true)) {
                    this.Clr_Ref_IdField = value;
                    this.RaisePropertyChanged("Clr_Ref_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? Cust_Id {
            get {
                return this.Cust_IdField;
            }
            set {
                if ((this.Cust_IdField.Equals(value) != true)) {
                    this.Cust_IdField = value;
                    this.RaisePropertyChanged("Cust_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? Wh_Id {
            get {
                return this.Wh_IdField;
            }
            set {
                if ((this.Wh_IdField.Equals(value) != true)) {
                    this.Wh_IdField = value;
                    this.RaisePropertyChanged("Wh_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? Year_Id {
            get {
                return this.Year_IdField;
            }
            set {
                if ((this.Year_IdField.Equals(value) != true)) {
                    this.Year_IdField = value;
                    this.RaisePropertyChanged("Year_Id");
                }
            }
        }
        
        // Code for implementing the INotifyPropertyChanged interface
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Handlers run synchronously on the caller's thread after the field has already been
        /// updated. A handler that throws propagates out of the setter, but the new value stays
        /// stored.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        
    }
    
    /// <summary>
    /// Carries its own Acc_Id and Cust_Id alongside those on ClrBills. The objects are independent,
    /// so setting an id on one does not change the other.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ClrReferences", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.ACC")]
    public class ClrReferences : object, System.ComponentModel.INotifyPropertyChanged {
        
        private decimal? Acc_IdField;
        
        private string Clr_Ref_Bill_Of_LadingField;
        
        private string Clr_Ref_Bill_Of_Lading_SubField;
        
        private string Clr_Ref_ConsigneeField;
        
        private string Clr_Ref_DateField;
        
        private string Clr_Ref_Dec_DateField;
        
        private string Clr_Ref_Dec_NumField;
        
        private string Clr_Ref_Dec_TypeField;
        
        /// <summary>
        /// Even the year is held as a string, so "7" and "07" are different values and no numeric
        /// range is enforced.
        /// </summary>
        private string Clr_Ref_Dec_YearField;
        
        private string Clr_Ref_ForwarderField;
        
        /// <summary>
        /// Among the decimal? members of this class, Clr_Ref_Id is the one whose name matches
        /// ClrBills.Clr_Ref_Id.
        /// </summary>
        private decimal? Clr_Ref_IdField;
        
        private string Clr_Ref_NoteField;
        
        private string Clr_Ref_NumField;
        
        private string Clr_Ref_PhoneField;
        
        private string Clr_Ref_SourceField;
        
        private string Clr_Ref_Trucks_NumField;
        
        private decimal? Cust_IdField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? Acc_Id {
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Clr_Ref_Bill_Of_Lading {
            get {
                return this.Clr_Ref_Bill_Of_LadingField;
            }
            set {
                // Assigning a copy of the same text still raises PropertyChanged because only
                // references are compared. Assigning the very instance already stored, or null
                // when null is stored, raises nothing.
                if ((object.ReferenceEquals(this.Clr_Ref_Bill_Of_LadingField, value) != true)) {
                    this.Clr_Ref_Bill_Of_LadingField = value;
                    this.RaisePropertyChanged("Clr_Ref_Bill_Of_Lading");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Clr_Ref_Bill_Of_Lading_Sub {
            get {
                return this.Clr_Ref_Bill_Of_Lading_SubField;
            }
            set {
                if ((object.ReferenceEquals(this.Clr_Ref_Bill_Of_Lading_SubField, value) != true)) {
                    this.Clr_Ref_Bill_Of_Lading_SubField = value;
                    this.RaisePropertyChanged("Clr_Ref_Bill_Of_Lading_Sub");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Clr_Ref_Consignee {
            get {
                return this.Clr_Ref_ConsigneeField;
            }
            set {
                if ((object.ReferenceEquals(this.Clr_Ref_ConsigneeField, value) != true)) {
                    this.Clr_Ref_ConsigneeField = value;
                    this.RaisePropertyChanged("Clr_Ref_Consignee");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Clr_Ref_Date {
            get {
                return this.Clr_Ref_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Clr_Ref_DateField, value) != true)) {
                    this.Clr_Ref_DateField = value;
                    this.RaisePropertyChanged("Clr_Ref_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Clr_Ref_Dec_Date {
            get {
                return this.Clr_Ref_Dec_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Clr_Ref_Dec_DateField, value) != true)) {
                    this.Clr_Ref_Dec_DateField = value;
                    this.RaisePropertyChanged("Clr_Ref_Dec_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Clr_Ref_Dec_Num {
            get {
                return this.Clr_Ref_Dec_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Clr_Ref_Dec_NumField, value) != true)) {
                    this.Clr_Ref_Dec_NumField = value;
                    this.RaisePropertyChanged("Clr_Ref_Dec_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Clr_Ref_Dec_Type {
            get {
                return this.Clr_Ref_Dec_TypeField;
            }
            set {
                if ((object.ReferenceEquals(this.Clr_Ref_Dec_TypeField, value) != true)) {
                    this.Clr_Ref_Dec_TypeField = value;
                    this.RaisePropertyChanged("Clr_Ref_Dec_Type");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Clr_Ref_Dec_Year {
            get {
                return this.Clr_Ref_Dec_YearField;
            }
            set {
                if ((object.ReferenceEquals(this.Clr_Ref_Dec_YearField, value) != true)) {
                    this.Clr_Ref_Dec_YearField = value;
                    this.RaisePropertyChanged("Clr_Ref_Dec_Year");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Clr_Ref_Forwarder {
            get {
                return this.Clr_Ref_ForwarderField;
            }
            set {
                if ((object.ReferenceEquals(this.Clr_Ref_ForwarderField, value) != true)) {
                    this.Clr_Ref_ForwarderField = value;
                    this.RaisePropertyChanged("Clr_Ref_Forwarder");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? Clr_Ref_Id {
            get {
                return this.Clr_Ref_IdField;
            }
            set {
                // Numeric comparison: 40m to 40.00m raises nothing and keeps 40m. Null to any
                // number raises once.
                if ((this.Clr_Ref_IdField.Equals(value) != true)) {
                    this.Clr_Ref_IdField = value;
                    this.RaisePropertyChanged("Clr_Ref_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Clr_Ref_Note {
            get {
                return this.Clr_Ref_NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.Clr_Ref_NoteField, value) != true)) {
                    this.Clr_Ref_NoteField = value;
                    this.RaisePropertyChanged("Clr_Ref_Note");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Clr_Ref_Num {
            get {
                return this.Clr_Ref_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Clr_Ref_NumField, value) != true)) {
                    this.Clr_Ref_NumField = value;
                    this.RaisePropertyChanged("Clr_Ref_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Clr_Ref_Phone {
            get {
                return this.Clr_Ref_PhoneField;
            }
            set {
                if ((object.ReferenceEquals(this.Clr_Ref_PhoneField, value) != true)) {
                    this.Clr_Ref_PhoneField = value;
                    this.RaisePropertyChanged("Clr_Ref_Phone");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Clr_Ref_Source {
            get {
                return this.Clr_Ref_SourceField;
            }
            set {
                if ((object.ReferenceEquals(this.Clr_Ref_SourceField, value) != true)) {
                    this.Clr_Ref_SourceField = value;
                    this.RaisePropertyChanged("Clr_Ref_Source");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Clr_Ref_Trucks_Num {
            get {
                return this.Clr_Ref_Trucks_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Clr_Ref_Trucks_NumField, value) != true)) {
                    this.Clr_Ref_Trucks_NumField = value;
                    this.RaisePropertyChanged("Clr_Ref_Trucks_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? Cust_Id {
            get {
                return this.Cust_IdField;
            }
            set {
                if ((this.Cust_IdField.Equals(value) != true)) {
                    this.Cust_IdField = value;
                    this.RaisePropertyChanged("Cust_Id");
                }
            }
        }
        
        // Code for implementing the INotifyPropertyChanged interface
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Copies the handler to a local first, so a subscriber removed on another thread between
        /// the null check and the call cannot cause a call through null.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// ClrBills holds no collection of ClrBillsD objects. The only link between the two types is
    /// that a ClrBillsD carries a Bl_Id of the same type as ClrBills.Bl_Id.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ClrBillsD", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.ACC")]
    public class ClrBillsD : object, System.ComponentModel.INotifyPropertyChanged {
        
        private decimal? Acc_IdField;
        
        /// <summary>
        /// Acc_Id, Acc_Id_Ex and Acc_Id_Ex_Credit are three separate nullable identifiers. Setting
        /// one leaves the others untouched, and none is required to be set.
        /// </summary>
        private decimal? Acc_Id_ExField;
        
        private decimal? Acc_Id_Ex_CreditField;
        
        private decimal? Bl_IdField;
        
        private double? Bld_AmountField;
        
        private double? Bld_BoxsField;
        
        private double? Bld_DiscountField;
        
        private double? Bld_ExpensesField;
        
        private decimal? Bld_IdField;
        
        private string Bld_NoteField;
        
        private string Bld_Note_ExField;
        
        private string Bld_Rcpt_NumField;
        
        /// <summary>
        /// Nullable&lt;int&gt;, so the serial starts as null, not 0. Nothing here enforces
        /// uniqueness among ClrBillsD objects sharing a Bl_Id.
        /// </summary>
        private System.Nullable<int> Bld_SerialField;
        
        /// <summary>
        /// Held as a string like the other date fields, so no date parsing or format check happens
        /// on this side.
        /// </summary>
        private string Bld_Vchr_Date_Ex_CreditField;

        /// <summary>
        /// Bld_Weight, Bld_Boxs, Bld_Amount, Bld_Discount and Bld_Expenses are all double?,
        /// independent of each other, and accept negative values and NaN without complaint.
        /// </summary>
        private double? Bld_WeightField;
        
        private decimal? Clr_Cod_IdField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? Acc_Id {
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? Acc_Id_Ex {
            get {
                return this.Acc_Id_ExField;
            }
            set {
                if ((this.Acc_Id_ExField.Equals(value) != true)) {
                    this.Acc_Id_ExField = value;
                    this.RaisePropertyChanged("Acc_Id_Ex");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? Acc_Id_Ex_Credit {
            get {
                return this.Acc_Id_Ex_CreditField;
            }
            set {
                if ((this.Acc_Id_Ex_CreditField.Equals(value) != true)) {
                    this.Acc_Id_Ex_CreditField = value;
                    this.RaisePropertyChanged("Acc_Id_Ex_Credit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? Bl_Id {
            get {
                return this.Bl_IdField;
            }
            set {
                if ((this.Bl_IdField.Equals(value) != true)) {
                    this.Bl_IdField = value;
                    this.RaisePropertyChanged("Bl_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double? Bld_Amount {
            get {
                return this.Bld_AmountField;
            }
            set {
                // Setting 100.0 when 100.0 is stored raises nothing. Setting 100.0000001 raises,
                // since double comparison is exact with no tolerance.
                if ((this.Bld_AmountField.Equals(value) != true)) {
                    this.Bld_AmountField = value;
                    this.RaisePropertyChanged("Bld_Amount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double? Bld_Boxs {
            get {
                return this.Bld_BoxsField;
            }
            set {
                if ((this.Bld_BoxsField.Equals(value) != true)) {
                    this.Bld_BoxsField = value;
                    this.RaisePropertyChanged("Bld_Boxs");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double? Bld_Discount {
            get {
                return this.Bld_DiscountField;
            }
            set {
                if ((this.Bld_DiscountField.Equals(value) != true)) {
                    this.Bld_DiscountField = value;
                    this.RaisePropertyChanged("Bld_Discount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double? Bld_Expenses {
            get {
                return this.Bld_ExpensesField;
            }
            set {
                if ((this.Bld_ExpensesField.Equals(value) != true)) {
                    this.Bld_ExpensesField = value;
                    this.RaisePropertyChanged("Bld_Expenses");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? Bld_Id {
            get {
                return this.Bld_IdField;
            }
            set {
                if ((this.Bld_IdField.Equals(value) != true)) {
                    this.Bld_IdField = value;
                    this.RaisePropertyChanged("Bld_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Bld_Note {
            get {
                return this.Bld_NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.Bld_NoteField, value) != true)) {
                    this.Bld_NoteField = value;
                    this.RaisePropertyChanged("Bld_Note");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Bld_Note_Ex {
            get {
                return this.Bld_Note_ExField;
            }
            set {
                if ((object.ReferenceEquals(this.Bld_Note_ExField, value) != true)) {
                    this.Bld_Note_ExField = value;
                    this.RaisePropertyChanged("Bld_Note_Ex");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Bld_Rcpt_Num {
            get {
                return this.Bld_Rcpt_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Bld_Rcpt_NumField, value) != true)) {
                    this.Bld_Rcpt_NumField = value;
                    this.RaisePropertyChanged("Bld_Rcpt_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Bld_Serial {
            get {
                return this.Bld_SerialField;
            }
            set {
                // 2 to 2 is ignored, while null to 0 raises, because a null int? is never equal to
                // a number.
                if ((this.Bld_SerialField.Equals(value) != true)) {
                    this.Bld_SerialField = value;
                    this.RaisePropertyChanged("Bld_Serial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Bld_Vchr_Date_Ex_Credit {
            get {
                return this.Bld_Vchr_Date_Ex_CreditField;
            }
            set {
                if ((object.ReferenceEquals(this.Bld_Vchr_Date_Ex_CreditField, value) != true)) {
                    this.Bld_Vchr_Date_Ex_CreditField = value;
                    this.RaisePropertyChanged("Bld_Vchr_Date_Ex_Credit");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public double? Bld_Weight {
            get {
                return this.Bld_WeightField;
            }
            set {
                if ((this.Bld_WeightField.Equals(value) != true)) {
                    this.Bld_WeightField = value;
                    this.RaisePropertyChanged("Bld_Weight");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? Clr_Cod_Id {
            get {
                return this.Clr_Cod_IdField;
            }
            set {
                // Like the other identifiers, a change is detected numerically, so 3m and 3.0m are
                // the same value here.
                if ((this.Clr_Cod_IdField.Equals(value) != true)) {
                    this.Clr_Cod_IdField = value;
                    this.RaisePropertyChanged("Clr_Cod_Id");
                }
            }
        }
        
        // Code for implementing the INotifyPropertyChanged interface
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Uses the local copy of the delegate, so the null check and the call see the same handler
        /// list even if subscriptions change concurrently.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Lives in the RENVAREX contract namespace rather than RENVAREX.Entities.ACC. It holds an
    /// entity name, a column name and a decimal ColumnData, with no link by type to the other
    /// classes in this namespace.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeletedEntityInfo", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX")]
    public class DeletedEntityInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// A non-nullable decimal, so it is 0 until set and cannot carry null. Assigning 0 to a new
        /// instance raises no event, since 0 equals the default.
        /// </summary>
        private decimal ColumnDataField;
        
        private string ColumnNameField;
        
        private string EntityNameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ColumnData {
            get {
                return this.ColumnDataField;
            }
            set {
                // Numeric equality applies: after 7m, assigning 7.00m is ignored and 7m stays
                // stored.
                if ((this.ColumnDataField.Equals(value) != true)) {
                    this.ColumnDataField = value;
                    this.RaisePropertyChanged("ColumnData");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ColumnName {
            get {
                return this.ColumnNameField;
            }
            set {
                // A reference comparison, so passing a different string instance with the same
                // column name still raises PropertyChanged.
                if ((object.ReferenceEquals(this.ColumnNameField, value) != true)) {
                    this.ColumnNameField = value;
                    this.RaisePropertyChanged("ColumnName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        // Code for implementing the INotifyPropertyChanged interface
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

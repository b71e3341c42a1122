/*
 * Defines two serializable record types, ClrBillAccounts and ClrBillDAccounts, that carry rows
 * between this client and a data-contract service and tell bound views when a member changes. Each
 * public property wraps one private backing field. Its setter compares the incoming value with the
 * stored one, assigns the field only when they differ, and then calls RaisePropertyChanged with
 * the property's own name. Nullable numbers are compared by value, but strings are compared by
 * reference, so the two kinds of member decide "changed" differently. The two classes share no
 * state: each object has its own fields and its own PropertyChanged event.
 */
namespace RENVAREX.Silverlight.AccClearBillsService {
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="ClrBillAccounts", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
    public partial class ClrBillAccounts : object, System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Backing fields carry no DataMember attribute, so the serializer reads and writes them
        /// only through the public properties. Every field defaults to null until a setter or the
        /// serializer assigns it, so a member the service omits stays null.
        /// </summary>
        double? Acc_Company_PercentField;
        
        /// <summary>
        /// Identifier members use decimal? rather than an integer type, so null stays distinct from
        /// zero and no integer range limit applies to them here.
        /// </summary>
        decimal? Acc_Guide_Id_Cash_AccField;
        
        decimal? Acc_IdField;
        
        string Acc_Name_AField;
        
        string Acc_Name_EField;
        
        string Acc_NumField;
        
        string Bl_AttachedField;
        
        /// <summary>
        /// Dates are held as plain strings, so this class does no parsing or format checking and
        /// keeps whatever text the service sends.
        /// </summary>
        string Bl_DateField;
        
        double? Bl_DiscountField;
        
        double? Bl_Ex_NetField;
        
        decimal? Bl_IdField;
        
        double? Bl_NetField;
        
        string Bl_NoteField;
        
        string Bl_NumField;
        
        /// <summary>
        /// Sub numbers, flags and serials use int?, so they must fit the Int32 range to be stored
        /// in these fields.
        /// </summary>
        int? Bl_Sub_NumField;
        
        double? Bl_TotalField;
        
        int? Bl_Trans_FlagField;
        
        decimal? Brnch_IdField;
        
        string Clr_Ref_Bill_Of_LadingField;
        
        string Clr_Ref_Bill_Of_Lading_SubField;
        
        string Clr_Ref_ConsigneeField;
        
        string Clr_Ref_DateField;
        
        string Clr_Ref_Dec_DateField;
        
        string Clr_Ref_Dec_NumField;
        
        string Clr_Ref_Dec_TypeField;
        
        string Clr_Ref_Dec_YearField;
        
        string Clr_Ref_ForwarderField;
        
        decimal? Clr_Ref_IdField;
        
        string Clr_Ref_NoteField;
        
        string Clr_Ref_NumField;
        
        string Clr_Ref_PhoneField;
        
        string Clr_Ref_SourceField;
        
        string Clr_Ref_Trucks_NumField;
        
        decimal? Cust_IdField;
        
        string Wh_Fz_NumField;
        
        decimal? Wh_IdField;
        
        string Wh_NumField;
        
        decimal? Wh_Vchr_Type_IdField;
        
        decimal? Year_IdField;

        /// <summary>
        /// DataMember without a Name argument uses the property name as the wire member name.
        /// Renaming Acc_Company_Percent breaks the match with the service payload; IsRequired
        /// defaults to false, so a missing member is left at null instead of causing an error.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double? Acc_Company_Percent {
            get {
                return this.Acc_Company_PercentField;
            }
            set {
                // Nullable Equals compares by value and treats two nulls as equal. With the field
                // at 12.5, setting 12.5 does nothing, while setting 13 or null stores it and
                // raises the event. With the field null, setting null does nothing. double.NaN
                // equals itself under Equals, so assigning NaN twice raises only once.
                if ((this.Acc_Company_PercentField.Equals(value) != true)) {
                    // The field is assigned before the notification, so a handler that reads
                    // Acc_Company_Percent during the event already sees the new value.
                    this.Acc_Company_PercentField = value;
                    // Bindings match on this exact string, so it must be changed together with the
                    // property name whenever the property is renamed.
                    this.RaisePropertyChanged("Acc_Company_Percent");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? Acc_Guide_Id_Cash_Acc {
            get {
                return this.Acc_Guide_Id_Cash_AccField;
            }
            set {
                // Decimal equality ignores trailing zeros. With the field at 5.0, assigning 5.00
                // counts as no change: nothing is stored and no event is raised, so the stored
                // value keeps its one-decimal scale.
                if ((this.Acc_Guide_Id_Cash_AccField.Equals(value) != true)) {
                    this.Acc_Guide_Id_Cash_AccField = value;
                    this.RaisePropertyChanged("Acc_Guide_Id_Cash_Acc");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? Acc_Id {
            get {
                return this.Acc_IdField;
            }
            set {
                // Null and 0 are different here. Moving from null to 0 stores the value and raises
                // the event, because a Nullable without a value equals only null.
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
                // Strings are compared by reference, not by text. Assigning a different string
                // instance with the same characters stores it and raises the event, while
                // assigning the same instance, or null over null, does nothing.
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
                // Acc_Name_A and Acc_Name_E are independent members. Setting one raises an event
                // only for that name, so a view showing both needs a binding on each.
                if ((object.ReferenceEquals(this.Acc_Name_EField, value) != true)) {
                    this.Acc_Name_EField = value;
                    this.RaisePropertyChanged("Acc_Name_E");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Num {
            get {
                return this.Acc_NumField;
            }
            set {
                // An empty string and null are different references, so moving between them counts
                // as a change in either direction.
                if ((object.ReferenceEquals(this.Acc_NumField, value) != true)) {
                    this.Acc_NumField = value;
                    this.RaisePropertyChanged("Acc_Num");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Bl_Attached {
            get {
                return this.Bl_AttachedField;
            }
            set {
                // No setter validates its value. Length, content and null are all accepted and
                // kept as given.
                if ((object.ReferenceEquals(this.Bl_AttachedField, value) != true)) {
                    this.Bl_AttachedField = value;
                    this.RaisePropertyChanged("Bl_Attached");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Bl_Date {
            get {
                return this.Bl_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Bl_DateField, value) != true)) {
                    this.Bl_DateField = value;
                    this.RaisePropertyChanged("Bl_Date");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double? Bl_Discount {
            get {
                return this.Bl_DiscountField;
            }
            set {
                // No relation between Bl_Discount, Bl_Total and Bl_Net is computed or enforced
                // here. Each setter touches only its own field and raises only its own name, so
                // any value derived from the others has to be assigned by the code that changes
                // them.
                if ((this.Bl_DiscountField.Equals(value) != true)) {
                    this.Bl_DiscountField = value;
                    this.RaisePropertyChanged("Bl_Discount");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double? Bl_Ex_Net {
            get {
                return this.Bl_Ex_NetField;
            }
            set {
                // Double comparison is exact. A recomputed 0.1 + 0.2 is 0.30000000000000004, which
                // does not equal a stored 0.3, so assigning it counts as a change and raises the
                // event.
                if ((this.Bl_Ex_NetField.Equals(value) != true)) {
                    this.Bl_Ex_NetField = value;
                    this.RaisePropertyChanged("Bl_Ex_Net");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? Bl_Id {
            get {
                return this.Bl_IdField;
            }
            set {
                // Bl_Id keeps the same decimal? null-versus-value rule as Acc_Id: null to null is
                // silent, and null to any number, zero included, notifies.
                if ((this.Bl_IdField.Equals(value) != true)) {
                    this.Bl_IdField = value;
                    this.RaisePropertyChanged("Bl_Id");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double? Bl_Net {
            get {
                return this.Bl_NetField;
            }
            set {
                if ((this.Bl_NetField.Equals(value) != true)) {
                    this.Bl_NetField = value;
                    this.RaisePropertyChanged("Bl_Net");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? Bl_Sub_Num {
            get {
                return this.Bl_Sub_NumField;
            }
            set {
                // The incoming int? is boxed for Equals, and the comparison is by value. With the
                // field at 2, assigning 2 is silent and assigning 3 notifies.
                if ((this.Bl_Sub_NumField.Equals(value) != true)) {
                    this.Bl_Sub_NumField = value;
                    this.RaisePropertyChanged("Bl_Sub_Num");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? Bl_Trans_Flag {
            get {
                return this.Bl_Trans_FlagField;
            }
            set {
                // The flag is stored without any range check or interpretation; any Int32 or null
                // is accepted.
                if ((this.Bl_Trans_FlagField.Equals(value) != true)) {
                    this.Bl_Trans_FlagField = value;
                    this.RaisePropertyChanged("Bl_Trans_Flag");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? Brnch_Id {
            get {
                return this.Brnch_IdField;
            }
            set {
                // Brnch_Id follows the decimal? rule: a change in value notifies, and a change
                // only in trailing zeros does not.
                if ((this.Brnch_IdField.Equals(value) != true)) {
                    this.Brnch_IdField = value;
                    this.RaisePropertyChanged("Brnch_Id");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Clr_Ref_Bill_Of_Lading {
            get {
                return this.Clr_Ref_Bill_Of_LadingField;
            }
            set {
                // A different string instance with identical text still counts as a change and
                // raises the event.
                if ((object.ReferenceEquals(this.Clr_Ref_Bill_Of_LadingField, value) != true)) {
                    this.Clr_Ref_Bill_Of_LadingField = value;
                    this.RaisePropertyChanged("Clr_Ref_Bill_Of_Lading");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Clr_Ref_Bill_Of_Lading_Sub {
            get {
                return this.Clr_Ref_Bill_Of_Lading_SubField;
            }
            set {
                // Clr_Ref_Bill_Of_Lading_Sub is stored and notified separately from
                // Clr_Ref_Bill_Of_Lading; setting one never touches the other.
                if ((object.ReferenceEquals(this.Clr_Ref_Bill_Of_Lading_SubField, value) != true)) {
                    this.Clr_Ref_Bill_Of_Lading_SubField = value;
                    this.RaisePropertyChanged("Clr_Ref_Bill_Of_Lading_Sub");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Clr_Ref_Date {
            get {
                return this.Clr_Ref_DateField;
            }
            set {
                // Like Bl_Date, this date stays text, and its comparison is by reference rather
                // than by the date it spells.
                if ((object.ReferenceEquals(this.Clr_Ref_DateField, value) != true)) {
                    this.Clr_Ref_DateField = value;
                    this.RaisePropertyChanged("Clr_Ref_Date");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Clr_Ref_Dec_Date {
            get {
                return this.Clr_Ref_Dec_DateField;
            }
            set {
                // Clr_Ref_Dec_Date, Clr_Ref_Dec_Num, Clr_Ref_Dec_Type and Clr_Ref_Dec_Year are
                // four independent strings; nothing here keeps them consistent with one another.
                if ((object.ReferenceEquals(this.Clr_Ref_Dec_DateField, value) != true)) {
                    this.Clr_Ref_Dec_DateField = value;
                    this.RaisePropertyChanged("Clr_Ref_Dec_Date");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Clr_Ref_Dec_Year {
            get {
                return this.Clr_Ref_Dec_YearField;
            }
            set {
                // The year is carried as a string, unlike Year_Id, which is decimal?, so the two
                // are never compared or converted here.
                if ((object.ReferenceEquals(this.Clr_Ref_Dec_YearField, value) != true)) {
                    this.Clr_Ref_Dec_YearField = value;
                    this.RaisePropertyChanged("Clr_Ref_Dec_Year");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? Clr_Ref_Id {
            get {
                return this.Clr_Ref_IdField;
            }
            set {
                // Clr_Ref_Id is the only numeric member among the Clr_Ref_ group and uses the
                // decimal? value comparison, not the reference comparison of its string
                // neighbours.
                if ((this.Clr_Ref_IdField.Equals(value) != true)) {
                    this.Clr_Ref_IdField = value;
                    this.RaisePropertyChanged("Clr_Ref_Id");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Clr_Ref_Phone {
            get {
                return this.Clr_Ref_PhoneField;
            }
            set {
                // Phone text is stored exactly as given, with no trimming or format rule.
                if ((object.ReferenceEquals(this.Clr_Ref_PhoneField, value) != true)) {
                    this.Clr_Ref_PhoneField = value;
                    this.RaisePropertyChanged("Clr_Ref_Phone");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Clr_Ref_Trucks_Num {
            get {
                return this.Clr_Ref_Trucks_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Clr_Ref_Trucks_NumField, value) != true)) {
                    // Although named as a number, Clr_Ref_Trucks_Num is a string, so no arithmetic
                    // or range check applies to it.
                    this.Clr_Ref_Trucks_NumField = value;
                    this.RaisePropertyChanged("Clr_Ref_Trucks_Num");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? Cust_Id {
            get {
                return this.Cust_IdField;
            }
            set {
                // Cust_Id notifies only when its value really changes; assigning the current value
                // again raises nothing.
                if ((this.Cust_IdField.Equals(value) != true)) {
                    this.Cust_IdField = value;
                    this.RaisePropertyChanged("Cust_Id");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Wh_Fz_Num {
            get {
                return this.Wh_Fz_NumField;
            }
            set {
                // Wh_Fz_Num and Wh_Num are strings, while Wh_Id and Wh_Vchr_Type_Id are decimal?,
                // so members of this group follow different change rules.
                if ((object.ReferenceEquals(this.Wh_Fz_NumField, value) != true)) {
                    this.Wh_Fz_NumField = value;
                    this.RaisePropertyChanged("Wh_Fz_Num");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Wh_Num {
            get {
                return this.Wh_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Wh_NumField, value) != true)) {
                    this.Wh_NumField = value;
                    this.RaisePropertyChanged("Wh_Num");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? Wh_Vchr_Type_Id {
            get {
                return this.Wh_Vchr_Type_IdField;
            }
            set {
                if ((this.Wh_Vchr_Type_IdField.Equals(value) != true)) {
                    this.Wh_Vchr_Type_IdField = value;
                    this.RaisePropertyChanged("Wh_Vchr_Type_Id");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? Year_Id {
            get {
                return this.Year_IdField;
            }
            set {
                if ((this.Year_IdField.Equals(value) != true)) {
                    // Year_Id is the last data member. Adding a new member means a backing field,
                    // a DataMember property and a setter that raises the matching name, all
                    // following this same pattern.
                    this.Year_IdField = value;
                    this.RaisePropertyChanged("Year_Id");
                }
            }
        }

        /// <summary>
        /// Subscribers get one event per changed property. No event with an empty or null name is
        /// raised anywhere in this class, so a listener that wants a full refresh has to re-read
        /// the members itself.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Protected, so a derived class can raise notifications for members it adds.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // The delegate is copied to a local before it is tested. Delegates are immutable, so a
            // handler removed on another thread between the check and the call cannot leave a null
            // to invoke.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // With no subscribers the delegate is null and the call is skipped, as is the case
            // while the serializer fills a new object through the setters.
            if ((propertyChanged != null)) {
                // Handlers run synchronously on the caller's thread. An exception thrown by a
                // handler propagates out of the setter after the field has already been changed.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="ClrBillDAccounts", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
    public partial class ClrBillDAccounts : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// ClrBillDAccounts repeats the same pattern with its own fields and its own event, so a
        /// handler on one object never hears about edits to another. Its DataContract Name is set
        /// explicitly, so the wire name does not follow the class name.
        /// </summary>
        decimal? Acc_IdField;
        
        decimal? Acc_Id_ExField;
        
        decimal? Acc_Id_Ex_CreditField;
        
        string Acc_Name_A_Ex_CreditField;
        
        string Acc_Name_E_Ex_CreditField;
        
        string Acc_Num_Ex_CreditField;
        
        decimal? Bl_IdField;
        
        double? Bld_AmountField;
        
        double? Bld_BoxsField;
        
        double? Bld_DiscountField;
        
        double? Bld_ExpensesField;
        
        decimal? Bld_IdField;
        
        string Bld_NoteField;
        
        string Bld_Note_ExField;
        
        string Bld_Rcpt_NumField;
        
        int? Bld_SerialField;
        
        string Bld_Vchr_Date_Ex_CreditField;
        
        double? Bld_WeightField;
        
        decimal? Clr_Cod_IdField;
        
        string Clr_Cod_Name_AField;
        
        string Clr_Cod_Name_EField;
        
        int? Clr_Cod_SerialField;

        /// <summary>
        /// Acc_Id here is separate from ClrBillAccounts.Acc_Id: it has the same name and type, but
        /// nothing keeps the two values in sync.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? Acc_Id_Ex {
            get {
                return this.Acc_Id_ExField;
            }
            set {
                // Acc_Id_Ex and Acc_Id_Ex_Credit are two distinct decimal? members. Setting one
                // raises an event only under its own name.
                if ((this.Acc_Id_ExField.Equals(value) != true)) {
                    this.Acc_Id_ExField = value;
                    this.RaisePropertyChanged("Acc_Id_Ex");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_A_Ex_Credit {
            get {
                return this.Acc_Name_A_Ex_CreditField;
            }
            set {
                // Acc_Name_A_Ex_Credit, Acc_Name_E_Ex_Credit and Acc_Num_Ex_Credit are plain
                // strings not derived from Acc_Id_Ex_Credit; assigning that id does not fill or
                // clear them.
                if ((object.ReferenceEquals(this.Acc_Name_A_Ex_CreditField, value) != true)) {
                    this.Acc_Name_A_Ex_CreditField = value;
                    this.RaisePropertyChanged("Acc_Name_A_Ex_Credit");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_E_Ex_Credit {
            get {
                return this.Acc_Name_E_Ex_CreditField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_E_Ex_CreditField, value) != true)) {
                    this.Acc_Name_E_Ex_CreditField = value;
                    this.RaisePropertyChanged("Acc_Name_E_Ex_Credit");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Num_Ex_Credit {
            get {
                return this.Acc_Num_Ex_CreditField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Num_Ex_CreditField, value) != true)) {
                    this.Acc_Num_Ex_CreditField = value;
                    this.RaisePropertyChanged("Acc_Num_Ex_Credit");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? Bl_Id {
            get {
                return this.Bl_IdField;
            }
            set {
                if ((this.Bl_IdField.Equals(value) != true)) {
                    // Bl_Id appears in both classes with the same decimal? type; if values are
                    // copied between them, no conversion is needed.
                    this.Bl_IdField = value;
                    this.RaisePropertyChanged("Bl_Id");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double? Bld_Amount {
            get {
                return this.Bld_AmountField;
            }
            set {
                // Amounts are double?, so they carry binary floating-point rounding. A stored
                // 19.99 from the service compares equal only to the exact same double.
                if ((this.Bld_AmountField.Equals(value) != true)) {
                    this.Bld_AmountField = value;
                    this.RaisePropertyChanged("Bld_Amount");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double? Bld_Boxs {
            get {
                return this.Bld_BoxsField;
            }
            set {
                // Bld_Boxs is a double?, so fractional counts are accepted without complaint.
                if ((this.Bld_BoxsField.Equals(value) != true)) {
                    this.Bld_BoxsField = value;
                    this.RaisePropertyChanged("Bld_Boxs");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double? Bld_Discount {
            get {
                return this.Bld_DiscountField;
            }
            set {
                // Bld_Discount and Bld_Expenses are not combined with Bld_Amount anywhere in this
                // class.
                if ((this.Bld_DiscountField.Equals(value) != true)) {
                    this.Bld_DiscountField = value;
                    this.RaisePropertyChanged("Bld_Discount");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? Bld_Id {
            get {
                return this.Bld_IdField;
            }
            set {
                // Bld_Id notifies only on a real value change; null and zero are treated as
                // different values.
                if ((this.Bld_IdField.Equals(value) != true)) {
                    this.Bld_IdField = value;
                    this.RaisePropertyChanged("Bld_Id");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Bld_Note_Ex {
            get {
                return this.Bld_Note_ExField;
            }
            set {
                // Bld_Note_Ex is independent of Bld_Note, and each setter raises only its own
                // name.
                if ((object.ReferenceEquals(this.Bld_Note_ExField, value) != true)) {
                    this.Bld_Note_ExField = value;
                    this.RaisePropertyChanged("Bld_Note_Ex");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? Bld_Serial {
            get {
                return this.Bld_SerialField;
            }
            set {
                // Bld_Serial is an int?, so a serial must fit the Int32 range. Nothing here checks
                // that serials are unique or in order.
                if ((this.Bld_SerialField.Equals(value) != true)) {
                    this.Bld_SerialField = value;
                    this.RaisePropertyChanged("Bld_Serial");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Bld_Vchr_Date_Ex_Credit {
            get {
                return this.Bld_Vchr_Date_Ex_CreditField;
            }
            set {
                // This date is a string like the others, so equal dates written in different text
                // forms count as different values.
                if ((object.ReferenceEquals(this.Bld_Vchr_Date_Ex_CreditField, value) != true)) {
                    this.Bld_Vchr_Date_Ex_CreditField = value;
                    this.RaisePropertyChanged("Bld_Vchr_Date_Ex_Credit");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double? Bld_Weight {
            get {
                return this.Bld_WeightField;
            }
            set {
                // Weight uses the same exact double comparison as amounts. Assigning NaN over NaN
                // is silent, but any bit-level difference notifies.
                if ((this.Bld_WeightField.Equals(value) != true)) {
                    this.Bld_WeightField = value;
                    this.RaisePropertyChanged("Bld_Weight");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? Clr_Cod_Id {
            get {
                return this.Clr_Cod_IdField;
            }
            set {
                // Clr_Cod_Id, Clr_Cod_Name_A, Clr_Cod_Name_E and Clr_Cod_Serial are set
                // separately. Changing the id does not update the names or serial.
                if ((this.Clr_Cod_IdField.Equals(value) != true)) {
                    this.Clr_Cod_IdField = value;
                    this.RaisePropertyChanged("Clr_Cod_Id");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Clr_Cod_Name_A {
            get {
                return this.Clr_Cod_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Clr_Cod_Name_AField, value) != true)) {
                    this.Clr_Cod_Name_AField = value;
                    this.RaisePropertyChanged("Clr_Cod_Name_A");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Clr_Cod_Name_E {
            get {
                return this.Clr_Cod_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Clr_Cod_Name_EField, value) != true)) {
                    this.Clr_Cod_Name_EField = value;
                    this.RaisePropertyChanged("Clr_Cod_Name_E");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? Clr_Cod_Serial {
            get {
                return this.Clr_Cod_SerialField;
            }
            set {
                // Clr_Cod_Serial, like Bld_Serial, compares by value, so assigning the current
                // number again raises nothing.
                if ((this.Clr_Cod_SerialField.Equals(value) != true)) {
                    this.Clr_Cod_SerialField = value;
                    this.RaisePropertyChanged("Clr_Cod_Serial");
                }
            }
        }

        /// <summary>
        /// This event belongs to ClrBillDAccounts alone, and its handler list is separate from the
        /// one in ClrBillAccounts.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// This is the same raise helper as in the first class, and it is protected so a derived
        /// class can notify for members it adds.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // The handler list is read once into a local so the null check and the call act on the
            // same immutable delegate.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // The call is skipped when nobody has subscribed, so setters work the same whether or
            // not a view is bound.
            if ((propertyChanged != null)) {
                // The sender is this object and the name is the one the setter passed. An
                // exception from a handler leaves the new field value in place.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

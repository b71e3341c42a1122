/*
 * Carries one flat record of nullable numbers and strings as a data contract that the data
 * contract serializer can read and write, with change notification for bound UI code. Each value
 * lives in a private field and is reached through a public property marked as a data member, so
 * serialization goes through the accessors. Each setter compares the incoming value with the
 * stored one, stores it only when they differ, and then calls RaisePropertyChanged with its own
 * property name, which passes the name on to any PropertyChanged subscribers. The class computes
 * and validates nothing, and no member reads or updates another, so totals, flags, dates and ids
 * keep exactly what was last assigned.
 */
namespace RENVAREX.Silverlight.HosHospitalService4 {
    /// <summary>
    /// These attributes apply to the whole class. DebuggerStepThrough makes the debugger step over
    /// its accessors rather than into them, so stopping inside one needs an explicit breakpoint.
    /// GeneratedCode only tags the type as tool output. DataContract fixes the XML name and
    /// namespace the serializer reads and writes for this type, and the other side of the exchange
    /// must use the same pair, so changing either string stops its messages from matching this
    /// type. Implementing INotifyPropertyChanged is what lets bound UI elements refresh when a
    /// setter changes a value.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="InvInvoices", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.INV")]
    public class InvInvoices : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Backing store for Acc_Guide_Id_Cash_Acc. Like each field below, it is read and written
        /// only by its own property, and it starts as null because the class declares no
        /// constructor or field initializer. The serializer does not touch these fields directly,
        /// because DataMember sits on the properties.
        /// </summary>
        private System.Nullable<decimal> Acc_Guide_Id_Cash_AccField;
        
        private System.Nullable<decimal> Acc_Guide_Id_InvField;
        
        /// <summary>
        /// Acc_IdField and the other decimal? fields keep the scale of whatever decimal was
        /// assigned, so 5.00m is read back as 5.00m and not as 5m; the setter comparison further
        /// down ignores that scale when it decides whether to store.
        /// </summary>
        private System.Nullable<decimal> Acc_IdField;
        
        private System.Nullable<decimal> Acc_Id_HousekeeperField;
        
        private System.Nullable<decimal> Acc_Id_SupplierField;
        
        /// <summary>
        /// String fields like this one may hold null, an empty string or any text, with no length
        /// or format limit in this class. A null is written out as a nil element rather than being
        /// left out, because DataMember's EmitDefaultValue is not turned off here.
        /// </summary>
        private string Acc_Name_AField;
        
        private string Acc_Name_A_DescField;
        
        private string Acc_Name_EField;
        
        private System.Nullable<decimal> Brnch_IdField;
        
        private System.Nullable<decimal> Clct_Prc_IdField;
        
        private System.Nullable<decimal> Cln_IdField;
        
        private System.Nullable<decimal> Com_Id_Inv_Price_OptionField;
        
        private System.Nullable<decimal> Com_Order_StatusField;
        
        private System.Nullable<decimal> Cost_Center_IdField;
        
        /// <summary>
        /// Date values such as Creation_DateField are held as plain strings, so nothing here parses
        /// or checks them. Comparing two of them as strings orders them by characters, not by time,
        /// so any format or culture rule lies with the code that produces or reads the text.
        /// </summary>
        private string Creation_DateField;
        
        private string Creation_UserField;
        
        private string Creation_User_DateField;
        
        private System.Nullable<decimal> Csh_Box_IdField;
        
        private string Csh_Box_KeyField;
        
        private System.Nullable<decimal> Cur_IdField;
        
        private System.Nullable<decimal> Cur_Id2Field;
        
        /// <summary>
        /// Enabled_FlagField and the other int? flag fields accept any int as well as null; nothing
        /// here narrows them to a fixed set of values, and null remains a state distinct from 0.
        /// </summary>
        private System.Nullable<int> Enabled_FlagField;
        
        /// <summary>
        /// The amount and percent fields are double?, binary floating point, so decimal fractions
        /// are stored approximately: 0.1 is held as the nearest binary value, not as exactly one
        /// tenth.
        /// </summary>
        private System.Nullable<double> Inv_Cmsn_AmountField;
        
        private System.Nullable<double> Inv_Cmsn_PrcntField;
        
        private string Inv_Date_FromField;
        
        private string Inv_Date_ToField;
        
        private System.Nullable<double> Inv_Delivery_AmountField;
        
        private string Inv_Dlvr_DateField;
        
        private string Inv_Dlvr_TimeField;
        
        private System.Nullable<double> Inv_DownpaymentField;
        
        private System.Nullable<decimal> Inv_Driver_IdField;
        
        private System.Nullable<double> Inv_F_DownpaymentField;
        
        private System.Nullable<double> Inv_F_Housekeeper_IncomeField;
        
        private System.Nullable<double> Inv_F_TotalField;
        
        private System.Nullable<double> Inv_F_Total_After_DiscountField;
        
        private System.Nullable<double> Inv_F_Total_Befor_DiscountField;
        
        private System.Nullable<double> Inv_F_Total_CostField;
        
        private System.Nullable<double> Inv_F_Total_DiscountField;
        
        private System.Nullable<double> Inv_F_Total_TaxField;
        
        private string Inv_Footer_Note1Field;
        
        private string Inv_Footer_Note2Field;
        
        private string Inv_Get_From_Vchr_DateField;
        
        private string Inv_Get_To_Vchr_DateField;
        
        private System.Nullable<decimal> Inv_Get_Vchr_Type_IdField;
        
        private System.Nullable<double> Inv_Housekeeper_IncomeField;
        
        /// <summary>
        /// Inv_IdField, like the other fields whose names end in _Id, is decimal? rather than an
        /// integer type, so a fractional, zero or negative number is accepted and stored as given.
        /// </summary>
        private System.Nullable<decimal> Inv_IdField;
        
        private System.Nullable<decimal> Inv_Id_Clct_DirField;
        
        private System.Nullable<decimal> Inv_Id_In_Out_EditField;
        
        private System.Nullable<decimal> Inv_Id_OnField;
        
        private string Inv_Img_NumField;
        
        /// <summary>
        /// Inv_Invd_XmlField holds its text as an ordinary string. When the object is serialized,
        /// any markup inside it is escaped as character content rather than nested as XML elements,
        /// and nothing here checks that the text is well formed.
        /// </summary>
        private string Inv_Invd_XmlField;
        
        private System.Nullable<int> Inv_Is_Export_Inv_FlagField;
        
        private System.Nullable<int> Inv_Is_Tax_Included_FlagField;
        
        private System.Nullable<int> Inv_Is_With_Foreign_Currency_FlagField;
        
        private System.Nullable<double> Inv_Master_AmountField;
        
        private string Inv_NoteField;
        
        private string Inv_Note2Field;
        
        private System.Nullable<int> Inv_Offer_FlagField;
        
        private string Inv_Payback_DateField;
        
        private System.Nullable<double> Inv_Percent_DiscountField;
        
        private System.Nullable<double> Inv_Purchas_ExpField;
        
        private string Inv_Purchases_Order_NumField;
        
        private System.Nullable<double> Inv_Received_AmountField;
        
        private System.Nullable<double> Inv_Remaining_AmountField;
        
        private System.Nullable<int> Inv_Rst_FlagField;
        
        private System.Nullable<int> Inv_Saved_FlagField;
        
        private System.Nullable<double> Inv_TotalField;
        
        private System.Nullable<double> Inv_Total_After_DiscountField;
        
        private System.Nullable<double> Inv_Total_Befor_DiscountField;
        
        private System.Nullable<double> Inv_Total_CostField;
        
        private System.Nullable<double> Inv_Total_DiscountField;
        
        private System.Nullable<int> Inv_Total_FlagField;
        
        private System.Nullable<double> Inv_Total_TaxField;
        
        private string Inv_Vchr_DateField;
        
        private string Inv_Vchr_NumField;
        
        private System.Nullable<decimal> Inv_Vchr_Sub_NumField;
        
        private System.Nullable<double> Inv_Visa_AmountField;
        
        private string Last_Modified_DateField;
        
        private string Last_Modified_UserField;
        
        private System.Nullable<decimal> P_IdField;
        
        private System.Nullable<double> Rate_AmountField;
        
        private System.Nullable<double> Rate_Amount2Field;
        
        private System.Nullable<decimal> Rst_Tbl_IdField;
        
        private System.Nullable<decimal> Sales_Man_IdField;
        
        private System.Nullable<decimal> Stor_IdField;
        
        private System.Nullable<decimal> Stor_Id2Field;
        
        private System.Nullable<decimal> Tax_IdField;
        
        private System.Nullable<decimal> Vchr_Type_IdField;
        
        private System.Nullable<decimal> Year_IdField;
        
        /// <summary>
        /// Every property follows this shape: the getter returns the field as is, and the setter
        /// compares, stores, then notifies. Storing before RaisePropertyChanged matters because
        /// handlers read the property back and must see the new value; swapping the two steps would
        /// hand them the old one.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Guide_Id_Cash_Acc {
            // The getter does no conversion or defaulting, so a caller sees null until a value has
            // been set or deserialized.
            get {
                return this.Acc_Guide_Id_Cash_AccField;
            }
            set {
                // Nullable<decimal>.Equals(object) boxes the argument and returns true when both
                // sides are null, false when only one is null, and otherwise compares the
                // decimals. Setting null over null, or 7 over 7, therefore does nothing, while 7
                // over null or null over 7 stores and raises.
                if ((this.Acc_Guide_Id_Cash_AccField.Equals(value) != true)) {
                    this.Acc_Guide_Id_Cash_AccField = value;
                    // The literal must spell the property name exactly, since bindings and other
                    // listeners match on this string; renaming the property without editing the
                    // literal leaves them silent.
                    this.RaisePropertyChanged("Acc_Guide_Id_Cash_Acc");
                }
            }
        }
        
        /// <summary>
        /// DataMember without a Name makes the XML element name equal to the property name, so
        /// renaming Acc_Guide_Id_Inv in code also renames it on the wire. With no Order given, the
        /// serializer writes members in alphabetical order, so moving declarations within this
        /// class does not change the XML.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Guide_Id_Inv {
            get {
                return this.Acc_Guide_Id_InvField;
            }
            set {
                // If a PropertyChanged handler writes the same value back into this property, the
                // comparison finds it equal and the chain stops after a single notification
                // instead of recursing.
                if ((this.Acc_Guide_Id_InvField.Equals(value) != true)) {
                    this.Acc_Guide_Id_InvField = value;
                    this.RaisePropertyChanged("Acc_Guide_Id_Inv");
                }
            }
        }
        
        /// <summary>
        /// Acc_Id is a decimal? property, so it keeps the decimal-specific comparison rules
        /// described for the decimal? setters here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Id {
            get {
                return this.Acc_IdField;
            }
            set {
                // Decimal equality ignores trailing zeros: with 1.0m stored, setting 1.00m
                // compares equal, so no notification fires and the field keeps 1.0m rather than
                // the scale just passed.
                if ((this.Acc_IdField.Equals(value) != true)) {
                    this.Acc_IdField = value;
                    this.RaisePropertyChanged("Acc_Id");
                }
            }
        }
        
        /// <summary>
        /// The comparison runs against the stored field, not against the last value sent anywhere,
        /// so setting 3, then 4, then 3 stores three times and raises three notifications.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Id_Housekeeper {
            get {
                return this.Acc_Id_HousekeeperField;
            }
            set {
                if ((this.Acc_Id_HousekeeperField.Equals(value) != true)) {
                    this.Acc_Id_HousekeeperField = value;
                    this.RaisePropertyChanged("Acc_Id_Housekeeper");
                }
            }
        }
        
        /// <summary>
        /// DataMember's IsRequired is not set, so when incoming XML has no Acc_Id_Supplier element
        /// the setter is not called and the property keeps its default of null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Id_Supplier {
            get {
                return this.Acc_Id_SupplierField;
            }
            set {
                if ((this.Acc_Id_SupplierField.Equals(value) != true)) {
                    this.Acc_Id_SupplierField = value;
                    this.RaisePropertyChanged("Acc_Id_Supplier");
                }
            }
        }
        
        /// <summary>
        /// String properties compare by reference, not by content. Two separate string objects that
        /// both hold "abc" are different references, so setting the second over the first stores it
        /// and raises a notification although the text is unchanged; only the same instance, or
        /// null over null, is skipped.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_A {
            get {
                return this.Acc_Name_AField;
            }
            set {
                // Empty and null are different here: setting "" over a null field stores and
                // raises, and so does setting null over "".
                if ((object.ReferenceEquals(this.Acc_Name_AField, value) != true)) {
                    this.Acc_Name_AField = value;
                    this.RaisePropertyChanged("Acc_Name_A");
                }
            }
        }
        
        /// <summary>
        /// Because strings are immutable, keeping the caller's reference is enough; no later action
        /// by the caller can alter the text stored in Acc_Name_A_DescField.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_A_Desc {
            get {
                return this.Acc_Name_A_DescField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_A_DescField, value) != true)) {
                    this.Acc_Name_A_DescField = value;
                    this.RaisePropertyChanged("Acc_Name_A_Desc");
                }
            }
        }
        
        /// <summary>
        /// Acc_Name_E and Acc_Name_A are stored separately; setting one leaves the other as it was,
        /// so keeping them in step is up to the caller.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name_E {
            get {
                return this.Acc_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Name_EField, value) != true)) {
                    this.Acc_Name_EField = value;
                    this.RaisePropertyChanged("Acc_Name_E");
                }
            }
        }
        
        /// <summary>
        /// A handler sees one event per effective change. Copying a whole record into this object
        /// property by property raises one event for each member whose value differs and none for
        /// those that compare equal.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Brnch_Id {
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
        
        /// <summary>
        /// Clct_Prc_Id is one of the decimal? members whose comparison ignores decimal scale, so a
        /// reassignment that only adds trailing zeros is dropped.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Clct_Prc_Id {
            get {
                return this.Clct_Prc_IdField;
            }
            set {
                if ((this.Clct_Prc_IdField.Equals(value) != true)) {
                    this.Clct_Prc_IdField = value;
                    // If a subscribed handler throws, the exception leaves this setter after the
                    // field already holds the new value, so the object stays changed even though
                    // the assignment appears to fail to the caller.
                    this.RaisePropertyChanged("Clct_Prc_Id");
                }
            }
        }
        
        /// <summary>
        /// Cln_Id keeps no link to any other member; setting it neither clears nor fills related
        /// ids.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cln_Id {
            get {
                return this.Cln_IdField;
            }
            set {
                if ((this.Cln_IdField.Equals(value) != true)) {
                    this.Cln_IdField = value;
                    this.RaisePropertyChanged("Cln_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_Inv_Price_Option {
            get {
                return this.Com_Id_Inv_Price_OptionField;
            }
            set {
                if ((this.Com_Id_Inv_Price_OptionField.Equals(value) != true)) {
                    this.Com_Id_Inv_Price_OptionField = value;
                    this.RaisePropertyChanged("Com_Id_Inv_Price_Option");
                }
            }
        }
        
        /// <summary>
        /// Com_Order_Status is declared as decimal?, so it is stored and compared exactly like the
        /// _Id members and not like the int? flags.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Order_Status {
            get {
                return this.Com_Order_StatusField;
            }
            set {
                if ((this.Com_Order_StatusField.Equals(value) != true)) {
                    this.Com_Order_StatusField = value;
                    this.RaisePropertyChanged("Com_Order_Status");
                }
            }
        }
        
        /// <summary>
        /// Cost_Center_Id accepts null to clear it, which raises a notification only when a number
        /// was stored before.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cost_Center_Id {
            get {
                return this.Cost_Center_IdField;
            }
            set {
                if ((this.Cost_Center_IdField.Equals(value) != true)) {
                    this.Cost_Center_IdField = value;
                    this.RaisePropertyChanged("Cost_Center_Id");
                }
            }
        }
        
        /// <summary>
        /// Creation_Date is not filled in automatically at construction or deserialization; it
        /// holds whatever text the sender supplied, or null.
        /// </summary>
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
        
        /// <summary>
        /// Creation_User and Creation_User_Date are two unrelated strings here; neither setter
        /// reads or updates the other.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Creation_User {
            get {
                return this.Creation_UserField;
            }
            set {
                if ((object.ReferenceEquals(this.Creation_UserField, value) != true)) {
                    this.Creation_UserField = value;
                    this.RaisePropertyChanged("Creation_User");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Creation_User_Date {
            get {
                return this.Creation_User_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Creation_User_DateField, value) != true)) {
                    this.Creation_User_DateField = value;
                    this.RaisePropertyChanged("Creation_User_Date");
                }
            }
        }
        
        /// <summary>
        /// Csh_Box_Id and Csh_Box_Key are independent: setting the number never updates or checks
        /// the string key, and the reverse holds as well.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Csh_Box_Id {
            get {
                return this.Csh_Box_IdField;
            }
            set {
                if ((this.Csh_Box_IdField.Equals(value) != true)) {
                    this.Csh_Box_IdField = value;
                    this.RaisePropertyChanged("Csh_Box_Id");
                }
            }
        }
        
        /// <summary>
        /// A key string that is rebuilt for each assignment, for example by concatenation, is a new
        /// reference each time, so this setter raises on every such assignment even if the text
        /// repeats.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Csh_Box_Key {
            get {
                return this.Csh_Box_KeyField;
            }
            set {
                if ((object.ReferenceEquals(this.Csh_Box_KeyField, value) != true)) {
                    this.Csh_Box_KeyField = value;
                    this.RaisePropertyChanged("Csh_Box_Key");
                }
            }
        }
        
        /// <summary>
        /// Cur_Id and Cur_Id2 are two separate decimal? values; nothing here requires them to
        /// differ or to be set together.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cur_Id {
            get {
                return this.Cur_IdField;
            }
            set {
                if ((this.Cur_IdField.Equals(value) != true)) {
                    this.Cur_IdField = value;
                    this.RaisePropertyChanged("Cur_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cur_Id2 {
            get {
                return this.Cur_Id2Field;
            }
            set {
                if ((this.Cur_Id2Field.Equals(value) != true)) {
                    this.Cur_Id2Field = value;
                    this.RaisePropertyChanged("Cur_Id2");
                }
            }
        }
        
        /// <summary>
        /// With int? the null state counts as a value: when the field holds null, setting 0 stores
        /// and raises because null and 0 are not equal, and setting 0 again then does nothing.
        /// </summary>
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
        
        /// <summary>
        /// Nullable&lt;double&gt;.Equals relies on double.Equals, which treats NaN as equal to NaN,
        /// unlike the == operator. Storing double.NaN twice in a row therefore raises only on the
        /// first assignment.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inv_Cmsn_Amount {
            get {
                return this.Inv_Cmsn_AmountField;
            }
            set {
                if ((this.Inv_Cmsn_AmountField.Equals(value) != true)) {
                    this.Inv_Cmsn_AmountField = value;
                    this.RaisePropertyChanged("Inv_Cmsn_Amount");
                }
            }
        }
        
        /// <summary>
        /// Double.Equals also counts 0.0 and -0.0 as equal, so setting -0.0 over a stored 0.0 is
        /// skipped and the field keeps the positive zero.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inv_Cmsn_Prcnt {
            get {
                return this.Inv_Cmsn_PrcntField;
            }
            set {
                if ((this.Inv_Cmsn_PrcntField.Equals(value) != true)) {
                    this.Inv_Cmsn_PrcntField = value;
                    this.RaisePropertyChanged("Inv_Cmsn_Prcnt");
                }
            }
        }
        
        /// <summary>
        /// Inv_Date_From and Inv_Date_To have no ordering rule between them; either may be set
        /// first to any text, and neither setter looks at the other.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Inv_Date_From {
            get {
                return this.Inv_Date_FromField;
            }
            set {
                if ((object.ReferenceEquals(this.Inv_Date_FromField, value) != true)) {
                    this.Inv_Date_FromField = value;
                    this.RaisePropertyChanged("Inv_Date_From");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Inv_Date_To {
            get {
                return this.Inv_Date_ToField;
            }
            set {
                if ((object.ReferenceEquals(this.Inv_Date_ToField, value) != true)) {
                    this.Inv_Date_ToField = value;
                    this.RaisePropertyChanged("Inv_Date_To");
                }
            }
        }
        
        /// <summary>
        /// Inv_Delivery_Amount accepts negative and zero values as readily as positive ones; this
        /// class places no range on any double member.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inv_Delivery_Amount {
            get {
                return this.Inv_Delivery_AmountField;
            }
            set {
                if ((this.Inv_Delivery_AmountField.Equals(value) != true)) {
                    this.Inv_Delivery_AmountField = value;
                    this.RaisePropertyChanged("Inv_Delivery_Amount");
                }
            }
        }
        
        /// <summary>
        /// Inv_Dlvr_Date and Inv_Dlvr_Time are two independent strings; combining them, and
        /// deciding what one missing part means, is left to the code that reads them.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Inv_Dlvr_Date {
            get {
                return this.Inv_Dlvr_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Inv_Dlvr_DateField, value) != true)) {
                    this.Inv_Dlvr_DateField = value;
                    this.RaisePropertyChanged("Inv_Dlvr_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Inv_Dlvr_Time {
            get {
                return this.Inv_Dlvr_TimeField;
            }
            set {
                if ((object.ReferenceEquals(this.Inv_Dlvr_TimeField, value) != true)) {
                    this.Inv_Dlvr_TimeField = value;
                    this.RaisePropertyChanged("Inv_Dlvr_Time");
                }
            }
        }
        
        /// <summary>
        /// Inv_Downpayment and Inv_F_Downpayment, like the other member pairs whose names differ
        /// only by _F_, are unrelated fields here: setting one neither converts nor updates the
        /// other.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inv_Downpayment {
            get {
                return this.Inv_DownpaymentField;
            }
            set {
                if ((this.Inv_DownpaymentField.Equals(value) != true)) {
                    this.Inv_DownpaymentField = value;
                    this.RaisePropertyChanged("Inv_Downpayment");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Inv_Driver_Id {
            get {
                return this.Inv_Driver_IdField;
            }
            set {
                if ((this.Inv_Driver_IdField.Equals(value) != true)) {
                    this.Inv_Driver_IdField = value;
                    this.RaisePropertyChanged("Inv_Driver_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inv_F_Downpayment {
            get {
                return this.Inv_F_DownpaymentField;
            }
            set {
                if ((this.Inv_F_DownpaymentField.Equals(value) != true)) {
                    this.Inv_F_DownpaymentField = value;
                    this.RaisePropertyChanged("Inv_F_Downpayment");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inv_F_Housekeeper_Income {
            get {
                return this.Inv_F_Housekeeper_IncomeField;
            }
            set {
                if ((this.Inv_F_Housekeeper_IncomeField.Equals(value) != true)) {
                    this.Inv_F_Housekeeper_IncomeField = value;
                    this.RaisePropertyChanged("Inv_F_Housekeeper_Income");
                }
            }
        }
        
        /// <summary>
        /// Inv_F_Total is stored as given; it is not summed from the other Inv_F_ amounts, so it
        /// matches them only if the caller keeps them consistent.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inv_F_Total {
            get {
                return this.Inv_F_TotalField;
            }
            set {
                if ((this.Inv_F_TotalField.Equals(value) != true)) {
                    this.Inv_F_TotalField = value;
                    this.RaisePropertyChanged("Inv_F_Total");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inv_F_Total_After_Discount {
            get {
                return this.Inv_F_Total_After_DiscountField;
            }
            set {
                if ((this.Inv_F_Total_After_DiscountField.Equals(value) != true)) {
                    this.Inv_F_Total_After_DiscountField = value;
                    this.RaisePropertyChanged("Inv_F_Total_After_Discount");
                }
            }
        }
        
        /// <summary>
        /// The member name is spelled Inv_F_Total_Befor_Discount, and because DataMember takes its
        /// XML name from the property, that exact spelling is also what the other side must send
        /// and expect.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inv_F_Total_Befor_Discount {
            get {
                return this.Inv_F_Total_Befor_DiscountField;
            }
            set {
                if ((this.Inv_F_Total_Befor_DiscountField.Equals(value) != true)) {
                    this.Inv_F_Total_Befor_DiscountField = value;
                    this.RaisePropertyChanged("Inv_F_Total_Befor_Discount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inv_F_Total_Cost {
            get {
                return this.Inv_F_Total_CostField;
            }
            set {
                if ((this.Inv_F_Total_CostField.Equals(value) != true)) {
                    this.Inv_F_Total_CostField = value;
                    this.RaisePropertyChanged("Inv_F_Total_Cost");
                }
            }
        }
        
        /// <summary>
        /// Inv_F_Total_Discount is not derived from the before and after totals, and setting it
        /// leaves both of them unchanged.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inv_F_Total_Discount {
            get {
                return this.Inv_F_Total_DiscountField;
            }
            set {
                if ((this.Inv_F_Total_DiscountField.Equals(value) != true)) {
                    this.Inv_F_Total_DiscountField = value;
                    this.RaisePropertyChanged("Inv_F_Total_Discount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inv_F_Total_Tax {
            get {
                return this.Inv_F_Total_TaxField;
            }
            set {
                if ((this.Inv_F_Total_TaxField.Equals(value) != true)) {
                    this.Inv_F_Total_TaxField = value;
                    this.RaisePropertyChanged("Inv_F_Total_Tax");
                }
            }
        }
        
        /// <summary>
        /// Inv_Footer_Note1 and Inv_Footer_Note2 are separate strings that may each be null, empty
        /// or any length.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Inv_Footer_Note1 {
            get {
                return this.Inv_Footer_Note1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Inv_Footer_Note1Field, value) != true)) {
                    this.Inv_Footer_Note1Field = value;
                    this.RaisePropertyChanged("Inv_Footer_Note1");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Inv_Footer_Note2 {
            get {
                return this.Inv_Footer_Note2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Inv_Footer_Note2Field, value) != true)) {
                    this.Inv_Footer_Note2Field = value;
                    this.RaisePropertyChanged("Inv_Footer_Note2");
                }
            }
        }
        
        /// <summary>
        /// Inv_Get_From_Vchr_Date and Inv_Get_To_Vchr_Date are plain strings with no check that
        /// they form a valid or ordered range.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Inv_Get_From_Vchr_Date {
            get {
                return this.Inv_Get_From_Vchr_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Inv_Get_From_Vchr_DateField, value) != true)) {
                    this.Inv_Get_From_Vchr_DateField = value;
                    this.RaisePropertyChanged("Inv_Get_From_Vchr_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Inv_Get_To_Vchr_Date {
            get {
                return this.Inv_Get_To_Vchr_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Inv_Get_To_Vchr_DateField, value) != true)) {
                    this.Inv_Get_To_Vchr_DateField = value;
                    this.RaisePropertyChanged("Inv_Get_To_Vchr_Date");
                }
            }
        }
        
        /// <summary>
        /// Inv_Get_Vchr_Type_Id and Vchr_Type_Id are distinct members; setting one does not copy
        /// into the other.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Inv_Get_Vchr_Type_Id {
            get {
                return this.Inv_Get_Vchr_Type_IdField;
            }
            set {
                if ((this.Inv_Get_Vchr_Type_IdField.Equals(value) != true)) {
                    this.Inv_Get_Vchr_Type_IdField = value;
                    this.RaisePropertyChanged("Inv_Get_Vchr_Type_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inv_Housekeeper_Income {
            get {
                return this.Inv_Housekeeper_IncomeField;
            }
            set {
                if ((this.Inv_Housekeeper_IncomeField.Equals(value) != true)) {
                    this.Inv_Housekeeper_IncomeField = value;
                    this.RaisePropertyChanged("Inv_Housekeeper_Income");
                }
            }
        }
        
        /// <summary>
        /// Inv_Id is null on a fresh instance and stays null until assigned or read from incoming
        /// XML that carries a value for it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Inv_Id {
            get {
                return this.Inv_IdField;
            }
            set {
                if ((this.Inv_IdField.Equals(value) != true)) {
                    this.Inv_IdField = value;
                    this.RaisePropertyChanged("Inv_Id");
                }
            }
        }
        
        /// <summary>
        /// Inv_Id_Clct_Dir, Inv_Id_In_Out_Edit and Inv_Id_On are three separate decimal? values,
        /// each compared and notified on its own.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Inv_Id_Clct_Dir {
            get {
                return this.Inv_Id_Clct_DirField;
            }
            set {
                if ((this.Inv_Id_Clct_DirField.Equals(value) != true)) {
                    this.Inv_Id_Clct_DirField = value;
                    this.RaisePropertyChanged("Inv_Id_Clct_Dir");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Inv_Id_In_Out_Edit {
            get {
                return this.Inv_Id_In_Out_EditField;
            }
            set {
                if ((this.Inv_Id_In_Out_EditField.Equals(value) != true)) {
                    this.Inv_Id_In_Out_EditField = value;
                    this.RaisePropertyChanged("Inv_Id_In_Out_Edit");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Inv_Id_On {
            get {
                return this.Inv_Id_OnField;
            }
            set {
                if ((this.Inv_Id_OnField.Equals(value) != true)) {
                    this.Inv_Id_OnField = value;
                    this.RaisePropertyChanged("Inv_Id_On");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Inv_Img_Num {
            get {
                return this.Inv_Img_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Inv_Img_NumField, value) != true)) {
                    this.Inv_Img_NumField = value;
                    this.RaisePropertyChanged("Inv_Img_Num");
                }
            }
        }
        
        /// <summary>
        /// Because the comparison checks references only, a large text reassigned from a fresh
        /// parse or concatenation raises on each assignment even when identical; it never scans the
        /// characters, so the cost of the check does not grow with the length of the text.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Inv_Invd_Xml {
            get {
                return this.Inv_Invd_XmlField;
            }
            set {
                if ((object.ReferenceEquals(this.Inv_Invd_XmlField, value) != true)) {
                    this.Inv_Invd_XmlField = value;
                    this.RaisePropertyChanged("Inv_Invd_Xml");
                }
            }
        }
        
        /// <summary>
        /// Inv_Is_Export_Inv_Flag, like the other int? flags, is not a bool, so any int may be
        /// stored; code that treats it as on or off must decide how values other than 0 and 1 are
        /// handled.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Inv_Is_Export_Inv_Flag {
            get {
                return this.Inv_Is_Export_Inv_FlagField;
            }
            set {
                if ((this.Inv_Is_Export_Inv_FlagField.Equals(value) != true)) {
                    this.Inv_Is_Export_Inv_FlagField = value;
                    this.RaisePropertyChanged("Inv_Is_Export_Inv_Flag");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Inv_Is_Tax_Included_Flag {
            get {
                return this.Inv_Is_Tax_Included_FlagField;
            }
            set {
                if ((this.Inv_Is_Tax_Included_FlagField.Equals(value) != true)) {
                    this.Inv_Is_Tax_Included_FlagField = value;
                    this.RaisePropertyChanged("Inv_Is_Tax_Included_Flag");
                }
            }
        }
        
        /// <summary>
        /// Inv_Is_With_Foreign_Currency_Flag does not change which of the Inv_ or Inv_F_ amounts
        /// hold values; those are set independently.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Inv_Is_With_Foreign_Currency_Flag {
            get {
                return this.Inv_Is_With_Foreign_Currency_FlagField;
            }
            set {
                if ((this.Inv_Is_With_Foreign_Currency_FlagField.Equals(value) != true)) {
                    this.Inv_Is_With_Foreign_Currency_FlagField = value;
                    this.RaisePropertyChanged("Inv_Is_With_Foreign_Currency_Flag");
                }
            }
        }
        
        /// <summary>
        /// Inv_Master_Amount is a double? like the other amounts, so comparisons follow
        /// double.Equals, including NaN equal to NaN.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inv_Master_Amount {
            get {
                return this.Inv_Master_AmountField;
            }
            set {
                if ((this.Inv_Master_AmountField.Equals(value) != true)) {
                    this.Inv_Master_AmountField = value;
                    this.RaisePropertyChanged("Inv_Master_Amount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Inv_Note {
            get {
                return this.Inv_NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.Inv_NoteField, value) != true)) {
                    this.Inv_NoteField = value;
                    this.RaisePropertyChanged("Inv_Note");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Inv_Note2 {
            get {
                return this.Inv_Note2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Inv_Note2Field, value) != true)) {
                    this.Inv_Note2Field = value;
                    this.RaisePropertyChanged("Inv_Note2");
                }
            }
        }
        
        /// <summary>
        /// Inv_Offer_Flag, Inv_Rst_Flag and Inv_Saved_Flag are each compared and notified alone;
        /// setting one never resets the others.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Inv_Offer_Flag {
            get {
                return this.Inv_Offer_FlagField;
            }
            set {
                if ((this.Inv_Offer_FlagField.Equals(value) != true)) {
                    this.Inv_Offer_FlagField = value;
                    this.RaisePropertyChanged("Inv_Offer_Flag");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Inv_Payback_Date {
            get {
                return this.Inv_Payback_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Inv_Payback_DateField, value) != true)) {
                    this.Inv_Payback_DateField = value;
                    this.RaisePropertyChanged("Inv_Payback_Date");
                }
            }
        }
        
        /// <summary>
        /// Inv_Percent_Discount is stored as given; nothing limits it to a range such as 0 to 100
        /// or derives Inv_Total_Discount from it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inv_Percent_Discount {
            get {
                return this.Inv_Percent_DiscountField;
            }
            set {
                if ((this.Inv_Percent_DiscountField.Equals(value) != true)) {
                    this.Inv_Percent_DiscountField = value;
                    this.RaisePropertyChanged("Inv_Percent_Discount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inv_Purchas_Exp {
            get {
                return this.Inv_Purchas_ExpField;
            }
            set {
                if ((this.Inv_Purchas_ExpField.Equals(value) != true)) {
                    this.Inv_Purchas_ExpField = value;
                    this.RaisePropertyChanged("Inv_Purchas_Exp");
                }
            }
        }
        
        /// <summary>
        /// Inv_Purchases_Order_Num is a string, so leading zeros and non-digit characters survive
        /// unchanged.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Inv_Purchases_Order_Num {
            get {
                return this.Inv_Purchases_Order_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Inv_Purchases_Order_NumField, value) != true)) {
                    this.Inv_Purchases_Order_NumField = value;
                    this.RaisePropertyChanged("Inv_Purchases_Order_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inv_Received_Amount {
            get {
                return this.Inv_Received_AmountField;
            }
            set {
                if ((this.Inv_Received_AmountField.Equals(value) != true)) {
                    this.Inv_Received_AmountField = value;
                    this.RaisePropertyChanged("Inv_Received_Amount");
                }
            }
        }
        
        /// <summary>
        /// Inv_Remaining_Amount is not computed from Inv_Received_Amount or any total; each holds
        /// whatever was last assigned or deserialized.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inv_Remaining_Amount {
            get {
                return this.Inv_Remaining_AmountField;
            }
            set {
                if ((this.Inv_Remaining_AmountField.Equals(value) != true)) {
                    this.Inv_Remaining_AmountField = value;
                    this.RaisePropertyChanged("Inv_Remaining_Amount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Inv_Rst_Flag {
            get {
                return this.Inv_Rst_FlagField;
            }
            set {
                if ((this.Inv_Rst_FlagField.Equals(value) != true)) {
                    this.Inv_Rst_FlagField = value;
                    this.RaisePropertyChanged("Inv_Rst_Flag");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Inv_Saved_Flag {
            get {
                return this.Inv_Saved_FlagField;
            }
            set {
                if ((this.Inv_Saved_FlagField.Equals(value) != true)) {
                    this.Inv_Saved_FlagField = value;
                    this.RaisePropertyChanged("Inv_Saved_Flag");
                }
            }
        }
        
        /// <summary>
        /// Computed doubles can differ from the expected decimal fraction by a tiny amount: 0.1 +
        /// 0.2 yields 0.30000000000000004, which does not Equal 0.3, so assigning the recomputed
        /// sum over a stored 0.3 stores it and raises.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inv_Total {
            get {
                return this.Inv_TotalField;
            }
            set {
                if ((this.Inv_TotalField.Equals(value) != true)) {
                    this.Inv_TotalField = value;
                    this.RaisePropertyChanged("Inv_Total");
                }
            }
        }
        
        /// <summary>
        /// Inv_Total_After_Discount is not derived from Inv_Total_Befor_Discount and
        /// Inv_Total_Discount; the class keeps no relation among the totals.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inv_Total_After_Discount {
            get {
                return this.Inv_Total_After_DiscountField;
            }
            set {
                if ((this.Inv_Total_After_DiscountField.Equals(value) != true)) {
                    this.Inv_Total_After_DiscountField = value;
                    this.RaisePropertyChanged("Inv_Total_After_Discount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inv_Total_Befor_Discount {
            get {
                return this.Inv_Total_Befor_DiscountField;
            }
            set {
                if ((this.Inv_Total_Befor_DiscountField.Equals(value) != true)) {
                    this.Inv_Total_Befor_DiscountField = value;
                    this.RaisePropertyChanged("Inv_Total_Befor_Discount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inv_Total_Cost {
            get {
                return this.Inv_Total_CostField;
            }
            set {
                if ((this.Inv_Total_CostField.Equals(value) != true)) {
                    this.Inv_Total_CostField = value;
                    this.RaisePropertyChanged("Inv_Total_Cost");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inv_Total_Discount {
            get {
                return this.Inv_Total_DiscountField;
            }
            set {
                if ((this.Inv_Total_DiscountField.Equals(value) != true)) {
                    this.Inv_Total_DiscountField = value;
                    this.RaisePropertyChanged("Inv_Total_Discount");
                }
            }
        }
        
        /// <summary>
        /// Inv_Total_Flag is an int? kept apart from the double? Inv_Total; neither setter reads
        /// the other.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Inv_Total_Flag {
            get {
                return this.Inv_Total_FlagField;
            }
            set {
                if ((this.Inv_Total_FlagField.Equals(value) != true)) {
                    this.Inv_Total_FlagField = value;
                    this.RaisePropertyChanged("Inv_Total_Flag");
                }
            }
        }
        
        /// <summary>
        /// Inv_Total_Tax is not tied to Tax_Id or Inv_Is_Tax_Included_Flag; changing either of
        /// those leaves this amount as it was.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inv_Total_Tax {
            get {
                return this.Inv_Total_TaxField;
            }
            set {
                if ((this.Inv_Total_TaxField.Equals(value) != true)) {
                    this.Inv_Total_TaxField = value;
                    this.RaisePropertyChanged("Inv_Total_Tax");
                }
            }
        }
        
        /// <summary>
        /// Inv_Vchr_Date uses string reference comparison like the other date members, so the same
        /// date text built twice raises twice.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Inv_Vchr_Date {
            get {
                return this.Inv_Vchr_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Inv_Vchr_DateField, value) != true)) {
                    this.Inv_Vchr_DateField = value;
                    this.RaisePropertyChanged("Inv_Vchr_Date");
                }
            }
        }
        
        /// <summary>
        /// Inv_Vchr_Num is a string, so "0012" keeps its leading zeros and is never treated as the
        /// number 12.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Inv_Vchr_Num {
            get {
                return this.Inv_Vchr_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Inv_Vchr_NumField, value) != true)) {
                    this.Inv_Vchr_NumField = value;
                    this.RaisePropertyChanged("Inv_Vchr_Num");
                }
            }
        }
        
        /// <summary>
        /// Inv_Vchr_Sub_Num is decimal? while Inv_Vchr_Num is a string; the two are stored and
        /// compared by different rules and are not combined here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Inv_Vchr_Sub_Num {
            get {
                return this.Inv_Vchr_Sub_NumField;
            }
            set {
                if ((this.Inv_Vchr_Sub_NumField.Equals(value) != true)) {
                    this.Inv_Vchr_Sub_NumField = value;
                    this.RaisePropertyChanged("Inv_Vchr_Sub_Num");
                }
            }
        }
        
        /// <summary>
        /// Inv_Visa_Amount is held alone; nothing checks it against Inv_Received_Amount or any
        /// total.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Inv_Visa_Amount {
            get {
                return this.Inv_Visa_AmountField;
            }
            set {
                if ((this.Inv_Visa_AmountField.Equals(value) != true)) {
                    this.Inv_Visa_AmountField = value;
                    this.RaisePropertyChanged("Inv_Visa_Amount");
                }
            }
        }
        
        /// <summary>
        /// Last_Modified_Date and Last_Modified_User are not touched by the other setters; changing
        /// any other property leaves them as they were.
        /// </summary>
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
        public string Last_Modified_User {
            get {
                return this.Last_Modified_UserField;
            }
            set {
                if ((object.ReferenceEquals(this.Last_Modified_UserField, value) != true)) {
                    this.Last_Modified_UserField = value;
                    this.RaisePropertyChanged("Last_Modified_User");
                }
            }
        }
        
        /// <summary>
        /// P_Id is a decimal? member with the same null default, scale-insensitive comparison and
        /// notification as the other decimal? members.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> P_Id {
            get {
                return this.P_IdField;
            }
            set {
                if ((this.P_IdField.Equals(value) != true)) {
                    this.P_IdField = value;
                    this.RaisePropertyChanged("P_Id");
                }
            }
        }
        
        /// <summary>
        /// Rate_Amount and Rate_Amount2 are separate doubles; no amount in this class is multiplied
        /// or divided by either of them here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Rate_Amount {
            get {
                return this.Rate_AmountField;
            }
            set {
                if ((this.Rate_AmountField.Equals(value) != true)) {
                    this.Rate_AmountField = value;
                    this.RaisePropertyChanged("Rate_Amount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Rate_Amount2 {
            get {
                return this.Rate_Amount2Field;
            }
            set {
                if ((this.Rate_Amount2Field.Equals(value) != true)) {
                    this.Rate_Amount2Field = value;
                    this.RaisePropertyChanged("Rate_Amount2");
                }
            }
        }
        
        /// <summary>
        /// Rst_Tbl_Id is stored apart from Inv_Rst_Flag; setting one leaves the other unchanged.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Rst_Tbl_Id {
            get {
                return this.Rst_Tbl_IdField;
            }
            set {
                if ((this.Rst_Tbl_IdField.Equals(value) != true)) {
                    this.Rst_Tbl_IdField = value;
                    this.RaisePropertyChanged("Rst_Tbl_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Sales_Man_Id {
            get {
                return this.Sales_Man_IdField;
            }
            set {
                if ((this.Sales_Man_IdField.Equals(value) != true)) {
                    this.Sales_Man_IdField = value;
                    this.RaisePropertyChanged("Sales_Man_Id");
                }
            }
        }
        
        /// <summary>
        /// Stor_Id and Stor_Id2 are independent; nothing requires them to differ or to be filled
        /// together.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Stor_Id {
            get {
                return this.Stor_IdField;
            }
            set {
                if ((this.Stor_IdField.Equals(value) != true)) {
                    this.Stor_IdField = value;
                    this.RaisePropertyChanged("Stor_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Stor_Id2 {
            get {
                return this.Stor_Id2Field;
            }
            set {
                if ((this.Stor_Id2Field.Equals(value) != true)) {
                    this.Stor_Id2Field = value;
                    this.RaisePropertyChanged("Stor_Id2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Tax_Id {
            get {
                return this.Tax_IdField;
            }
            set {
                if ((this.Tax_IdField.Equals(value) != true)) {
                    this.Tax_IdField = value;
                    this.RaisePropertyChanged("Tax_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Vchr_Type_Id {
            get {
                return this.Vchr_Type_IdField;
            }
            set {
                if ((this.Vchr_Type_IdField.Equals(value) != true)) {
                    this.Vchr_Type_IdField = value;
                    this.RaisePropertyChanged("Vchr_Type_Id");
                }
            }
        }
        
        /// <summary>
        /// Year_Id is the last data member in both declaration order and alphabetical order.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Year_Id {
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
        
        /// <summary>
        /// Field-like event holding the subscriber list. The object keeps a reference to each
        /// handler's target while it lives, and handlers run in the order they were added.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Protected so a derived type can raise notifications under its own names; within this
        /// class only the property setters call it, each passing its own property name.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // Copying the delegate into a local first means an unsubscribe on another thread
            // between the null check and the call cannot leave the call running on a null
            // delegate.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // With no subscribers the delegate is null and nothing is raised, which is the normal
            // case for an instance the serializer has just created.
            if ((propertyChanged != null)) {
                // Handlers run synchronously on the setter's thread before the setter returns, and
                // each effective change allocates a new PropertyChangedEventArgs that carries only
                // the one property name.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

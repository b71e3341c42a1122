/*
 * Client-side data contracts for item groups and items, which the DataContractSerializer reads
 * from and writes to service messages under the contract name and namespace set on each class.
 * Each class keeps its values in private backing fields and exposes them through data-member
 * properties. A setter raises PropertyChanged through the class's own RaisePropertyChanged only
 * when it judges the new value different from the stored one. Nullable numeric members judge this
 * with Equals, while string members compare by reference, so the two kinds of member decide
 * "changed" in different ways. The classes share no state and need no call order.
 */
namespace RENVAREX.Silverlight.InvItemGroupsService {
    /// <summary>
    /// مجموعات الاصناف
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="InvItemGroups", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.INV")]
    public class InvItemGroups : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Item group record with one nullable id and three strings. Like every field here it
        /// starts null, so a new instance reports HasValue false until the serializer or a caller
        /// sets it. The class-level DebuggerStepThrough attribute makes the debugger step over
        /// these accessors instead of into them.
        /// </summary>
        private System.Nullable<decimal> Itm_Grp_IdField;
        
        private string Itm_Grp_Name_AField;
        
        private string Itm_Grp_Name_EField;
        
        private string Itm_Grp_NumField;

        /// <summary>
        /// The DataMember attribute sets no Name, so the serialized element name is the property
        /// name itself; renaming the property stops it matching service messages. No Order is set
        /// either, so the serializer writes members in alphabetical order of their names.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Itm_Grp_Id {
            get {
                return this.Itm_Grp_IdField;
            }
            set {
                // Nullable<decimal>.Equals treats null against null as equal and compares numbers
                // by value, not by scale. If the field holds 5.0m and 5.00m is assigned, Equals
                // returns true, so the field keeps 5.0m and no event fires. Going from null to 0
                // counts as a change.
                if ((this.Itm_Grp_IdField.Equals(value) != true)) {
                    this.Itm_Grp_IdField = value;
                    this.RaisePropertyChanged("Itm_Grp_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Itm_Grp_Name_A {
            get {
                return this.Itm_Grp_Name_AField;
            }
            set {
                // ReferenceEquals checks identity, not text. Assigning a different string instance
                // that also holds "A1" counts as a change, replaces the field and raises the
                // event. Assigning the same instance, or null over null, does nothing.
                if ((object.ReferenceEquals(this.Itm_Grp_Name_AField, value) != true)) {
                    this.Itm_Grp_Name_AField = value;
                    // The event is raised after the field is assigned, so a handler that reads
                    // Itm_Grp_Name_A back already sees the new value.
                    this.RaisePropertyChanged("Itm_Grp_Name_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Itm_Grp_Name_E {
            get {
                return this.Itm_Grp_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Itm_Grp_Name_EField, value) != true)) {
                    this.Itm_Grp_Name_EField = value;
                    this.RaisePropertyChanged("Itm_Grp_Name_E");
                }
            }
        }
        
        /// <summary>
        /// Itm_Grp_Num is held as text and never parsed, so "007" stays "007" with its leading
        /// zeros, and a value that is not a number is accepted as it is.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Itm_Grp_Num {
            get {
                return this.Itm_Grp_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Itm_Grp_NumField, value) != true)) {
                    this.Itm_Grp_NumField = value;
                    this.RaisePropertyChanged("Itm_Grp_Num");
                }
            }
        }
        
        /// <summary>
        /// Field-like event that stays null until a handler subscribes. It carries only the
        /// property name, never the old or new value.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Handlers run synchronously on the thread that called the setter. A handler that sets
        /// another property on the same object re-enters this method before the first setter
        /// returns.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // The handler is copied to a local before the null check, so an unsubscribe on another
            // thread between the check and the call cannot leave a null delegate to invoke.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                // Listeners match on the name string, so the text passed in must equal the
                // property name exactly, casing included; the compiler does not check this.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// الاصناف
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="InvItems", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.INV")]
    public class InvItems : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Flat item record in which every member is nullable: decimals for ids, ints for flags and
        /// levels, doubles for measures and percentages, and strings for dates and text. Any member
        /// missing from an incoming message stays null. Each setter changes only its own field, so
        /// setting a flag never clears or fills a related field.
        /// </summary>
        private System.Nullable<decimal> Brnd_IdField;
        
        private System.Nullable<decimal> Com_Id_ClassificationField;
        
        private System.Nullable<decimal> Com_Id_Cutter_TypeField;
        
        private System.Nullable<decimal> Com_Id_Item_ClassField;
        
        private System.Nullable<decimal> Com_Id_Item_LevelField;
        
        private System.Nullable<decimal> Country_IdField;
        
        /// <summary>
        /// Dates are held as strings, so no parsing or time-zone handling takes place. Whatever
        /// text the service sends is kept unchanged, and sorting or comparing these values is
        /// textual.
        /// </summary>
        private string Creation_DateField;
        
        /// <summary>
        /// Flags are int? with no range check. Null, 0 and 1 are three separate stored states, and
        /// moving between null and 0 raises PropertyChanged because Equals treats them as unequal.
        /// </summary>
        private System.Nullable<int> Enabled_FlagField;
        
        private System.Nullable<int> Itm_Balance_FlagField;
        
        private string Itm_Canceled_DateField;
        
        private System.Nullable<int> Itm_Canceled_FlagField;
        
        private System.Nullable<int> Itm_Collecting_ItemField;
        
        private System.Nullable<int> Itm_Collecting_Item_DirectField;
        
        private System.Nullable<double> Itm_Discount_PercentField;
        
        /// <summary>
        /// Holds the same type as InvItemGroups.Itm_Grp_Id, but no code here links the two or
        /// checks that the group exists.
        /// </summary>
        private System.Nullable<decimal> Itm_Grp_IdField;
        
        private System.Nullable<decimal> Itm_IdField;
        
        private System.Nullable<double> Itm_Itm_Face_NumField;
        
        private System.Nullable<double> Itm_Itm_Lost_PercentField;
        
        private string Itm_KeyField;
        
        private System.Nullable<double> Itm_LengthField;
        
        private System.Nullable<int> Itm_LevelField;
        
        private System.Nullable<int> Itm_Main_FlagField;
        
        private System.Nullable<decimal> Itm_Main_IdField;
        
        private string Itm_Name_AField;
        
        private string Itm_Name_EField;
        
        private string Itm_NoteField;
        
        private string Itm_NumField;
        
        /// <summary>
        /// The property name, spelled as it stands, is the serialized member name, so it must match
        /// the name the service uses exactly.
        /// </summary>
        private string Itm_Num_OrginalField;
        
        private System.Nullable<double> Itm_Order_LimitField;
        
        private string Itm_OrderkeyField;
        
        private System.Nullable<double> Itm_Profit_PercentField;
        
        private System.Nullable<double> Itm_Profit_Percent1Field;
        
        private string Itm_ShelfField;
        
        private System.Nullable<int> Itm_TypeField;
        
        private System.Nullable<decimal> Itm_Unit_Bcd_IdField;
        
        private System.Nullable<double> Itm_WidthField;
        
        private string Last_Modified_DateField;
        
        private System.Nullable<decimal> Tax_IdField;
        
        private System.Nullable<decimal> Unit_IdField;
        
        private System.Nullable<decimal> Unit_Id_StorField;

        /// <summary>
        /// First member in alphabetical order. The backing fields above are declared in the same
        /// order as the serialized members.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Brnd_Id {
            get {
                return this.Brnd_IdField;
            }
            set {
                // Nullable<decimal>.Equals: null over null and 3m over 3.00m are both treated as
                // no change, so neither assignment raises an event.
                if ((this.Brnd_IdField.Equals(value) != true)) {
                    this.Brnd_IdField = value;
                    this.RaisePropertyChanged("Brnd_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_Classification {
            get {
                return this.Com_Id_ClassificationField;
            }
            set {
                if ((this.Com_Id_ClassificationField.Equals(value) != true)) {
                    this.Com_Id_ClassificationField = value;
                    this.RaisePropertyChanged("Com_Id_Classification");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_Cutter_Type {
            get {
                return this.Com_Id_Cutter_TypeField;
            }
            set {
                if ((this.Com_Id_Cutter_TypeField.Equals(value) != true)) {
                    this.Com_Id_Cutter_TypeField = value;
                    this.RaisePropertyChanged("Com_Id_Cutter_Type");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_Item_Class {
            get {
                return this.Com_Id_Item_ClassField;
            }
            set {
                if ((this.Com_Id_Item_ClassField.Equals(value) != true)) {
                    this.Com_Id_Item_ClassField = value;
                    this.RaisePropertyChanged("Com_Id_Item_Class");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_Item_Level {
            get {
                return this.Com_Id_Item_LevelField;
            }
            set {
                if ((this.Com_Id_Item_LevelField.Equals(value) != true)) {
                    this.Com_Id_Item_LevelField = value;
                    this.RaisePropertyChanged("Com_Id_Item_Level");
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
                // Reference comparison. A deserialized copy holding the same date text is still a
                // different instance, so assigning it raises Creation_Date.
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
                // Assigning 1 when the field holds 1 raises nothing. Assigning null when it holds
                // 0 raises Enabled_Flag.
                if ((this.Enabled_FlagField.Equals(value) != true)) {
                    this.Enabled_FlagField = value;
                    this.RaisePropertyChanged("Enabled_Flag");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Itm_Balance_Flag {
            get {
                return this.Itm_Balance_FlagField;
            }
            set {
                if ((this.Itm_Balance_FlagField.Equals(value) != true)) {
                    this.Itm_Balance_FlagField = value;
                    this.RaisePropertyChanged("Itm_Balance_Flag");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Itm_Canceled_Date {
            get {
                return this.Itm_Canceled_DateField;
            }
            set {
                // The canceled date and Itm_Canceled_Flag are set on their own; setting one leaves
                // the other as it was.
                if ((object.ReferenceEquals(this.Itm_Canceled_DateField, value) != true)) {
                    this.Itm_Canceled_DateField = value;
                    this.RaisePropertyChanged("Itm_Canceled_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Itm_Canceled_Flag {
            get {
                return this.Itm_Canceled_FlagField;
            }
            set {
                if ((this.Itm_Canceled_FlagField.Equals(value) != true)) {
                    this.Itm_Canceled_FlagField = value;
                    this.RaisePropertyChanged("Itm_Canceled_Flag");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Itm_Collecting_Item {
            get {
                return this.Itm_Collecting_ItemField;
            }
            set {
                if ((this.Itm_Collecting_ItemField.Equals(value) != true)) {
                    this.Itm_Collecting_ItemField = value;
                    this.RaisePropertyChanged("Itm_Collecting_Item");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Itm_Collecting_Item_Direct {
            get {
                return this.Itm_Collecting_Item_DirectField;
            }
            set {
                if ((this.Itm_Collecting_Item_DirectField.Equals(value) != true)) {
                    this.Itm_Collecting_Item_DirectField = value;
                    this.RaisePropertyChanged("Itm_Collecting_Item_Direct");
                }
            }
        }
        
        /// <summary>
        /// The percentage is a plain double? with no bounds, so negative values or values above 100
        /// are stored as given.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Itm_Discount_Percent {
            get {
                return this.Itm_Discount_PercentField;
            }
            set {
                // Nullable<double>.Equals uses Double.Equals, which treats NaN as equal to NaN.
                // Assigning NaN twice therefore raises the event only once, whereas a ==
                // comparison would call every NaN a change.
                if ((this.Itm_Discount_PercentField.Equals(value) != true)) {
                    this.Itm_Discount_PercentField = value;
                    this.RaisePropertyChanged("Itm_Discount_Percent");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Itm_Grp_Id {
            get {
                return this.Itm_Grp_IdField;
            }
            set {
                if ((this.Itm_Grp_IdField.Equals(value) != true)) {
                    this.Itm_Grp_IdField = value;
                    this.RaisePropertyChanged("Itm_Grp_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Itm_Id {
            get {
                return this.Itm_IdField;
            }
            set {
                if ((this.Itm_IdField.Equals(value) != true)) {
                    this.Itm_IdField = value;
                    this.RaisePropertyChanged("Itm_Id");
                }
            }
        }
        
        /// <summary>
        /// The doubled Itm_ prefix is part of the serialized name and must stay as it is.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Itm_Itm_Face_Num {
            get {
                return this.Itm_Itm_Face_NumField;
            }
            set {
                if ((this.Itm_Itm_Face_NumField.Equals(value) != true)) {
                    this.Itm_Itm_Face_NumField = value;
                    this.RaisePropertyChanged("Itm_Itm_Face_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Itm_Itm_Lost_Percent {
            get {
                return this.Itm_Itm_Lost_PercentField;
            }
            set {
                if ((this.Itm_Itm_Lost_PercentField.Equals(value) != true)) {
                    this.Itm_Itm_Lost_PercentField = value;
                    this.RaisePropertyChanged("Itm_Itm_Lost_Percent");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Itm_Key {
            get {
                return this.Itm_KeyField;
            }
            set {
                if ((object.ReferenceEquals(this.Itm_KeyField, value) != true)) {
                    this.Itm_KeyField = value;
                    this.RaisePropertyChanged("Itm_Key");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Itm_Length {
            get {
                return this.Itm_LengthField;
            }
            set {
                // Measures are double, so values like 0.1 + 0.2 are stored as 0.30000000000000004
                // and compare unequal to 0.3. A computed length that differs only in its last bit
                // still counts as a change.
                if ((this.Itm_LengthField.Equals(value) != true)) {
                    this.Itm_LengthField = value;
                    this.RaisePropertyChanged("Itm_Length");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Itm_Level {
            get {
                return this.Itm_LevelField;
            }
            set {
                if ((this.Itm_LevelField.Equals(value) != true)) {
                    this.Itm_LevelField = value;
                    this.RaisePropertyChanged("Itm_Level");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Itm_Main_Flag {
            get {
                return this.Itm_Main_FlagField;
            }
            set {
                if ((this.Itm_Main_FlagField.Equals(value) != true)) {
                    this.Itm_Main_FlagField = value;
                    this.RaisePropertyChanged("Itm_Main_Flag");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Itm_Main_Id {
            get {
                return this.Itm_Main_IdField;
            }
            set {
                // No check ties Itm_Main_Id to Itm_Id or Itm_Main_Flag; any decimal or null is
                // accepted.
                if ((this.Itm_Main_IdField.Equals(value) != true)) {
                    this.Itm_Main_IdField = value;
                    this.RaisePropertyChanged("Itm_Main_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Itm_Name_A {
            get {
                return this.Itm_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Itm_Name_AField, value) != true)) {
                    this.Itm_Name_AField = value;
                    this.RaisePropertyChanged("Itm_Name_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Itm_Name_E {
            get {
                return this.Itm_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Itm_Name_EField, value) != true)) {
                    this.Itm_Name_EField = value;
                    this.RaisePropertyChanged("Itm_Name_E");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Itm_Note {
            get {
                return this.Itm_NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.Itm_NoteField, value) != true)) {
                    this.Itm_NoteField = value;
                    this.RaisePropertyChanged("Itm_Note");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Itm_Num {
            get {
                return this.Itm_NumField;
            }
            set {
                // Held as text, so "12" and "012" are different values and both are kept exactly
                // as sent.
                if ((object.ReferenceEquals(this.Itm_NumField, value) != true)) {
                    this.Itm_NumField = value;
                    this.RaisePropertyChanged("Itm_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Itm_Num_Orginal {
            get {
                return this.Itm_Num_OrginalField;
            }
            set {
                if ((object.ReferenceEquals(this.Itm_Num_OrginalField, value) != true)) {
                    this.Itm_Num_OrginalField = value;
                    this.RaisePropertyChanged("Itm_Num_Orginal");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Itm_Order_Limit {
            get {
                return this.Itm_Order_LimitField;
            }
            set {
                if ((this.Itm_Order_LimitField.Equals(value) != true)) {
                    this.Itm_Order_LimitField = value;
                    this.RaisePropertyChanged("Itm_Order_Limit");
                }
            }
        }
        
        /// <summary>
        /// The lowercase k is part of the serialized name. This is a separate member from
        /// Itm_Order_Limit, and the two never affect each other.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Itm_Orderkey {
            get {
                return this.Itm_OrderkeyField;
            }
            set {
                if ((object.ReferenceEquals(this.Itm_OrderkeyField, value) != true)) {
                    this.Itm_OrderkeyField = value;
                    this.RaisePropertyChanged("Itm_Orderkey");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Itm_Profit_Percent {
            get {
                return this.Itm_Profit_PercentField;
            }
            set {
                // Itm_Profit_Percent and Itm_Profit_Percent1 are independent fields, so setting
                // one never touches the other.
                if ((this.Itm_Profit_PercentField.Equals(value) != true)) {
                    this.Itm_Profit_PercentField = value;
                    this.RaisePropertyChanged("Itm_Profit_Percent");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Itm_Profit_Percent1 {
            get {
                return this.Itm_Profit_Percent1Field;
            }
            set {
                if ((this.Itm_Profit_Percent1Field.Equals(value) != true)) {
                    this.Itm_Profit_Percent1Field = value;
                    this.RaisePropertyChanged("Itm_Profit_Percent1");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Itm_Shelf {
            get {
                return this.Itm_ShelfField;
            }
            set {
                if ((object.ReferenceEquals(this.Itm_ShelfField, value) != true)) {
                    this.Itm_ShelfField = value;
                    this.RaisePropertyChanged("Itm_Shelf");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Itm_Type {
            get {
                return this.Itm_TypeField;
            }
            set {
                if ((this.Itm_TypeField.Equals(value) != true)) {
                    this.Itm_TypeField = value;
                    this.RaisePropertyChanged("Itm_Type");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Itm_Unit_Bcd_Id {
            get {
                return this.Itm_Unit_Bcd_IdField;
            }
            set {
                // Stored as a decimal id like the other id members; nothing here resolves or
                // validates it.
                if ((this.Itm_Unit_Bcd_IdField.Equals(value) != true)) {
                    this.Itm_Unit_Bcd_IdField = value;
                    this.RaisePropertyChanged("Itm_Unit_Bcd_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Itm_Width {
            get {
                return this.Itm_WidthField;
            }
            set {
                if ((this.Itm_WidthField.Equals(value) != true)) {
                    this.Itm_WidthField = value;
                    this.RaisePropertyChanged("Itm_Width");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Last_Modified_Date {
            get {
                return this.Last_Modified_DateField;
            }
            set {
                // Nothing in this class updates this date when other properties change; it holds
                // only what the service or a caller assigns.
                if ((object.ReferenceEquals(this.Last_Modified_DateField, value) != true)) {
                    this.Last_Modified_DateField = value;
                    this.RaisePropertyChanged("Last_Modified_Date");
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
        public System.Nullable<decimal> Unit_Id {
            get {
                return this.Unit_IdField;
            }
            set {
                if ((this.Unit_IdField.Equals(value) != true)) {
                    this.Unit_IdField = value;
                    this.RaisePropertyChanged("Unit_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Unit_Id_Stor {
            get {
                return this.Unit_Id_StorField;
            }
            set {
                // Unit_Id_Stor is separate from Unit_Id, and setting one does not copy into the
                // other.
                if ((this.Unit_Id_StorField.Equals(value) != true)) {
                    this.Unit_Id_StorField = value;
                    this.RaisePropertyChanged("Unit_Id_Stor");
                }
            }
        }
        
        /// <summary>
        /// Each class declares its own event and raiser, so subscribing on an InvItems instance
        /// hears only that instance's changes.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // The local copy guards against a concurrent unsubscribe between the null check and
            // the call; with no subscribers the method does nothing.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

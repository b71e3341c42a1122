/*
 * Holds the records that the client exchanges with the drop-serials, drop-items and barcode-label
 * services, each as a data-contract class that DataContractSerializer fills from, or writes to,
 * the service messages. Each class keeps one private backing field per serialized property, and
 * every field starts as null, or zero for the one plain decimal, until a setter or the serializer
 * assigns it. Every setter compares the incoming value with the stored one and, only when they
 * differ, stores it first and then calls its class's RaisePropertyChanged, so handlers that read
 * the property already see the new value. InvDropSerials_Accounts, InvDropSerialsD_Items and
 * InvDropItemsD_Items carry every field of InvDropSerials, InvDropSerialsD or InvDropItemsD
 * respectively, plus account or item name and number strings. The classes share no state, and
 * nothing here needs calls in any particular order.
 */
namespace RENVAREX.Silverlight.InvDropSerialsService {
    
    
    /// <summary>
    /// Header row of a drop serial widened with the account's number and two name columns. The
    /// serializer matches incoming XML to this class by the contract Name and Namespace below, so
    /// changing either string makes the service's data no longer bind here. DebuggerStepThrough
    /// makes the debugger step over these property bodies instead of into them.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="InvDropSerials_Accounts", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
    public class InvDropSerials_Accounts : object, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Null until the service sends a value or a caller sets one; nothing here turns a missing
        /// id into zero.
        /// </summary>
        private global::System.Nullable<decimal> Acc_IdField;
        
        private string Acc_Name_AField;
        
        private string Acc_Name_EField;
        
        private string Acc_NumField;
        
        /// <summary>
        /// Kept as text exactly as sent; no date parsing or format check happens in this class, so
        /// callers must parse it themselves.
        /// </summary>
        private string Drop_Serial_DateField;
        
        private global::System.Nullable<decimal> Drop_Serial_IdField;
        
        private string Drop_Serial_NumField;
        
        private global::System.Nullable<decimal> Sales_Man_IdField;
        
        /// <summary>
        /// With no Name on DataMember, the XML element takes the property name, and with no Order
        /// the serializer writes members in ordinal alphabetical order, which is also the order
        /// they are declared in here; renaming a property changes both its element name and
        /// possibly its position.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Acc_Id {
            get {
                return this.Acc_IdField;
            }
            set {
                // Nullable Equals compares values: null against null counts as equal and raises
                // nothing, null against 0 differs, and decimal equality is numeric, so setting
                // 5.00 after 5 keeps the stored 5 and raises no event.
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
                // String setters compare identity, not text: a null over null raises nothing, but
                // a new string instance with the same characters, such as one built by
                // concatenation, is stored and raises PropertyChanged again.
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
                if ((object.ReferenceEquals(this.Acc_NumField, value) != true)) {
                    this.Acc_NumField = value;
                    this.RaisePropertyChanged("Acc_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Drop_Serial_Date {
            get {
                return this.Drop_Serial_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Drop_Serial_DateField, value) != true)) {
                    this.Drop_Serial_DateField = value;
                    this.RaisePropertyChanged("Drop_Serial_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Drop_Serial_Id {
            get {
                return this.Drop_Serial_IdField;
            }
            set {
                if ((this.Drop_Serial_IdField.Equals(value) != true)) {
                    this.Drop_Serial_IdField = value;
                    this.RaisePropertyChanged("Drop_Serial_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Drop_Serial_Num {
            get {
                return this.Drop_Serial_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Drop_Serial_NumField, value) != true)) {
                    this.Drop_Serial_NumField = value;
                    this.RaisePropertyChanged("Drop_Serial_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Sales_Man_Id {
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
        /// Handlers run synchronously inside the setter, on whatever thread called it, before the
        /// setter returns.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // Copying the delegate to a local first means a handler removed from another thread
            // between the null check and the call cannot leave a null to invoke.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // With no subscribers the setter only stores the value.
            if ((propertyChanged != null)) {
                // The name passed in must match the property name exactly, since listeners match
                // on that string; renaming a property without its literal leaves bound views
                // showing stale data.
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

namespace RENVAREX.Silverlight.InvDropSerialsService {
    
    
    /// <summary>
    /// Detail row tying one serial description to an item under a drop serial, with the item's
    /// number and two name columns added. Its contract namespace is the same database one used by
    /// InvDropSerials_Accounts, while the slimmer InvDropSerialsD uses the INV entities namespace;
    /// the serializer requires both name and namespace to match.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="InvDropSerialsD_Items", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
    public class InvDropSerialsD_Items : object, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// This row's own id, as opposed to Drop_Serial_IdField, which points at the header row.
        /// </summary>
        private global::System.Nullable<decimal> Drop_Serial_D_IdField;
        
        /// <summary>
        /// Free text for the serial; only reference identity is checked on assignment, so no
        /// trimming or length rule applies here.
        /// </summary>
        private string Drop_Serial_D_Serial_DescField;
        
        private global::System.Nullable<decimal> Drop_Serial_IdField;
        
        private global::System.Nullable<decimal> Itm_IdField;
        
        private string Itm_Name_AField;
        
        private string Itm_Name_EField;
        
        private string Itm_NumField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Drop_Serial_D_Id {
            get {
                return this.Drop_Serial_D_IdField;
            }
            set {
                // Null on both sides compares equal, so clearing an already-null id raises
                // nothing; any change between null and a number does raise.
                if ((this.Drop_Serial_D_IdField.Equals(value) != true)) {
                    this.Drop_Serial_D_IdField = value;
                    this.RaisePropertyChanged("Drop_Serial_D_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Drop_Serial_D_Serial_Desc {
            get {
                return this.Drop_Serial_D_Serial_DescField;
            }
            set {
                // As with the other strings, an equal but distinct string instance still counts as
                // a change here and notifies listeners.
                if ((object.ReferenceEquals(this.Drop_Serial_D_Serial_DescField, value) != true)) {
                    this.Drop_Serial_D_Serial_DescField = value;
                    this.RaisePropertyChanged("Drop_Serial_D_Serial_Desc");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Drop_Serial_Id {
            get {
                return this.Drop_Serial_IdField;
            }
            set {
                if ((this.Drop_Serial_IdField.Equals(value) != true)) {
                    this.Drop_Serial_IdField = value;
                    this.RaisePropertyChanged("Drop_Serial_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Itm_Id {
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
        public string Itm_Num {
            get {
                return this.Itm_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Itm_NumField, value) != true)) {
                    this.Itm_NumField = value;
                    this.RaisePropertyChanged("Itm_Num");
                }
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // Same snapshot of the delegate as in the account class, so concurrent unsubscribe
            // cannot cause a null call.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

namespace RENVAREX.Silverlight.InvDropSerialsService {
    
    
    /// <summary>
    /// Header row of a drop serial holding only ids, number and date text, without the account
    /// names that InvDropSerials_Accounts adds.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="InvDropSerials", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.INV")]
    public class InvDropSerials : object, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Same contract member name as InvDropSerials_Accounts.Acc_Id, so the two classes read the
        /// same element for this field despite their different contract namespaces.
        /// </summary>
        private global::System.Nullable<decimal> Acc_IdField;
        
        private string Drop_Serial_DateField;
        
        private global::System.Nullable<decimal> Drop_Serial_IdField;
        
        private string Drop_Serial_NumField;
        
        private global::System.Nullable<decimal> Sales_Man_IdField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Acc_Id {
            get {
                return this.Acc_IdField;
            }
            set {
                // Nullable decimal compare: 10 against 10.0 is equal, so no event and the old
                // scale is kept.
                if ((this.Acc_IdField.Equals(value) != true)) {
                    this.Acc_IdField = value;
                    this.RaisePropertyChanged("Acc_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Drop_Serial_Date {
            get {
                return this.Drop_Serial_DateField;
            }
            set {
                // A null over null raises nothing; any other new reference, even with the same
                // text, is stored and raises an event.
                if ((object.ReferenceEquals(this.Drop_Serial_DateField, value) != true)) {
                    this.Drop_Serial_DateField = value;
                    this.RaisePropertyChanged("Drop_Serial_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Drop_Serial_Id {
            get {
                return this.Drop_Serial_IdField;
            }
            set {
                if ((this.Drop_Serial_IdField.Equals(value) != true)) {
                    this.Drop_Serial_IdField = value;
                    this.RaisePropertyChanged("Drop_Serial_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Drop_Serial_Num {
            get {
                return this.Drop_Serial_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Drop_Serial_NumField, value) != true)) {
                    this.Drop_Serial_NumField = value;
                    this.RaisePropertyChanged("Drop_Serial_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Sales_Man_Id {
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
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

namespace RENVAREX.Silverlight.InvDropSerialsService {
    
    
    /// <summary>
    /// Detail row of a drop serial with only ids and the serial description, the slim form of
    /// InvDropSerialsD_Items.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="InvDropSerialsD", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.INV")]
    public class InvDropSerialsD : object, global::System.ComponentModel.INotifyPropertyChanged {
        
        private global::System.Nullable<decimal> Drop_Serial_D_IdField;
        
        private string Drop_Serial_D_Serial_DescField;
        
        private global::System.Nullable<decimal> Drop_Serial_IdField;
        
        /// <summary>
        /// Item reference as a nullable decimal; null means no item is set, not item zero.
        /// </summary>
        private global::System.Nullable<decimal> Itm_IdField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Drop_Serial_D_Id {
            get {
                return this.Drop_Serial_D_IdField;
            }
            set {
                if ((this.Drop_Serial_D_IdField.Equals(value) != true)) {
                    this.Drop_Serial_D_IdField = value;
                    this.RaisePropertyChanged("Drop_Serial_D_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Drop_Serial_D_Serial_Desc {
            get {
                return this.Drop_Serial_D_Serial_DescField;
            }
            set {
                if ((object.ReferenceEquals(this.Drop_Serial_D_Serial_DescField, value) != true)) {
                    this.Drop_Serial_D_Serial_DescField = value;
                    this.RaisePropertyChanged("Drop_Serial_D_Serial_Desc");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Drop_Serial_Id {
            get {
                return this.Drop_Serial_IdField;
            }
            set {
                if ((this.Drop_Serial_IdField.Equals(value) != true)) {
                    this.Drop_Serial_IdField = value;
                    this.RaisePropertyChanged("Drop_Serial_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Itm_Id {
            get {
                return this.Itm_IdField;
            }
            set {
                // Setting Itm_Id back to its current value, for example null after null, leaves
                // listeners unnotified.
                if ((this.Itm_IdField.Equals(value) != true)) {
                    this.Itm_IdField = value;
                    this.RaisePropertyChanged("Itm_Id");
                }
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

namespace RENVAREX.Silverlight.InvDropSerialsService {
    
    
    /// <summary>
    /// Names an entity, a column and a numeric value for a deleted row; ColumnData is a plain
    /// decimal, so unlike the ids elsewhere it can never be null.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="DeletedEntityInfo", Namespace="http://schemas.datacontract.org/2004/07/HIT")]
    public class DeletedEntityInfo : object, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Starts at zero; assigning 0 to a fresh instance therefore raises no event because the
        /// value is already equal.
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
                // Plain decimal Equals with no null case; 0 and 0.00 compare equal, so that change
                // is ignored.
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
                // Entity and column names are stored as given; no check ties them to a real entity
                // or column.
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
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

namespace RENVAREX.Silverlight.InvDropItemsService {
    
    
    /// <summary>
    /// Header of a drop-items run with its own date, a from/to date range and a second from/to
    /// range for serial dates, all kept as unparsed strings.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="InvDropItems", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.INV")]
    public class InvDropItems : object, global::System.ComponentModel.INotifyPropertyChanged {
        
        private string Drop_Itm_DateField;
        
        /// <summary>
        /// Text only, so comparing From against To as strings is not a date comparison and nothing
        /// here enforces that From comes before To.
        /// </summary>
        private string Drop_Itm_From_DateField;
        
        private string Drop_Itm_Get_Serial_Date_FromField;
        
        private string Drop_Itm_Get_Serial_Date_ToField;
        
        private global::System.Nullable<decimal> Drop_Itm_IdField;
        
        /// <summary>
        /// Unlike the decimal ids this number is a nullable Int32, so values outside the Int32
        /// range cannot be held in it.
        /// </summary>
        private global::System.Nullable<int> Drop_Itm_NumField;
        
        private string Drop_Itm_To_DateField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Drop_Itm_Date {
            get {
                return this.Drop_Itm_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Drop_Itm_DateField, value) != true)) {
                    this.Drop_Itm_DateField = value;
                    this.RaisePropertyChanged("Drop_Itm_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Drop_Itm_From_Date {
            get {
                return this.Drop_Itm_From_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Drop_Itm_From_DateField, value) != true)) {
                    this.Drop_Itm_From_DateField = value;
                    this.RaisePropertyChanged("Drop_Itm_From_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Drop_Itm_Get_Serial_Date_From {
            get {
                return this.Drop_Itm_Get_Serial_Date_FromField;
            }
            set {
                if ((object.ReferenceEquals(this.Drop_Itm_Get_Serial_Date_FromField, value) != true)) {
                    this.Drop_Itm_Get_Serial_Date_FromField = value;
                    this.RaisePropertyChanged("Drop_Itm_Get_Serial_Date_From");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Drop_Itm_Get_Serial_Date_To {
            get {
                return this.Drop_Itm_Get_Serial_Date_ToField;
            }
            set {
                if ((object.ReferenceEquals(this.Drop_Itm_Get_Serial_Date_ToField, value) != true)) {
                    this.Drop_Itm_Get_Serial_Date_ToField = value;
                    this.RaisePropertyChanged("Drop_Itm_Get_Serial_Date_To");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Drop_Itm_Id {
            get {
                return this.Drop_Itm_IdField;
            }
            set {
                if ((this.Drop_Itm_IdField.Equals(value) != true)) {
                    this.Drop_Itm_IdField = value;
                    this.RaisePropertyChanged("Drop_Itm_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> Drop_Itm_Num {
            get {
                return this.Drop_Itm_NumField;
            }
            set {
                // Nullable int compare: null and 0 differ, so assigning 0 over null raises an
                // event once.
                if ((this.Drop_Itm_NumField.Equals(value) != true)) {
                    this.Drop_Itm_NumField = value;
                    this.RaisePropertyChanged("Drop_Itm_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Drop_Itm_To_Date {
            get {
                return this.Drop_Itm_To_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Drop_Itm_To_DateField, value) != true)) {
                    this.Drop_Itm_To_DateField = value;
                    this.RaisePropertyChanged("Drop_Itm_To_Date");
                }
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

namespace RENVAREX.Silverlight.InvDropItemsService {
    
    
    /// <summary>
    /// Detail row of a drop-items run with an amount and the item's number and two name columns.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="InvDropItemsD_Items", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
    public class InvDropItemsD_Items : object, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// The amount is a nullable double, so values are binary floating point: 0.1 plus 0.2 is
        /// stored as 0.30000000000000004, not exactly 0.3.
        /// </summary>
        private global::System.Nullable<double> Drop_Itm_D_AmountField;
        
        private global::System.Nullable<decimal> Drop_Itm_D_IdField;
        
        private global::System.Nullable<decimal> Drop_Itm_IdField;
        
        private global::System.Nullable<decimal> Itm_IdField;
        
        private string Itm_Name_AField;
        
        private string Itm_Name_EField;
        
        private string Itm_NumField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<double> Drop_Itm_D_Amount {
            get {
                return this.Drop_Itm_D_AmountField;
            }
            set {
                // Double equality treats NaN as equal to NaN, so repeated NaN assignments raise
                // only once, and 0.0 equals -0.0, so switching the sign of zero is ignored and the
                // old sign stays.
                if ((this.Drop_Itm_D_AmountField.Equals(value) != true)) {
                    this.Drop_Itm_D_AmountField = value;
                    this.RaisePropertyChanged("Drop_Itm_D_Amount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Drop_Itm_D_Id {
            get {
                return this.Drop_Itm_D_IdField;
            }
            set {
                // Row id and the header id on the next member are independent; no setter here
                // checks one against the other.
                if ((this.Drop_Itm_D_IdField.Equals(value) != true)) {
                    this.Drop_Itm_D_IdField = value;
                    this.RaisePropertyChanged("Drop_Itm_D_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Drop_Itm_Id {
            get {
                return this.Drop_Itm_IdField;
            }
            set {
                if ((this.Drop_Itm_IdField.Equals(value) != true)) {
                    this.Drop_Itm_IdField = value;
                    this.RaisePropertyChanged("Drop_Itm_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Itm_Id {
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
        public string Itm_Num {
            get {
                return this.Itm_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Itm_NumField, value) != true)) {
                    this.Itm_NumField = value;
                    this.RaisePropertyChanged("Itm_Num");
                }
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

namespace RENVAREX.Silverlight.InvDropItemsService {
    
    
    /// <summary>
    /// Slim detail row of a drop-items run holding only ids and the amount, the form without item
    /// names.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="InvDropItemsD", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.INV")]
    public class InvDropItemsD : object, global::System.ComponentModel.INotifyPropertyChanged {
        
        private global::System.Nullable<double> Drop_Itm_D_AmountField;
        
        private global::System.Nullable<decimal> Drop_Itm_D_IdField;
        
        private global::System.Nullable<decimal> Drop_Itm_IdField;
        
        private global::System.Nullable<decimal> Itm_IdField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<double> Drop_Itm_D_Amount {
            get {
                return this.Drop_Itm_D_AmountField;
            }
            set {
                // Same double compare as in InvDropItemsD_Items: NaN over NaN and -0.0 over 0.0
                // raise nothing.
                if ((this.Drop_Itm_D_AmountField.Equals(value) != true)) {
                    this.Drop_Itm_D_AmountField = value;
                    this.RaisePropertyChanged("Drop_Itm_D_Amount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Drop_Itm_D_Id {
            get {
                return this.Drop_Itm_D_IdField;
            }
            set {
                if ((this.Drop_Itm_D_IdField.Equals(value) != true)) {
                    this.Drop_Itm_D_IdField = value;
                    this.RaisePropertyChanged("Drop_Itm_D_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Drop_Itm_Id {
            get {
                return this.Drop_Itm_IdField;
            }
            set {
                if ((this.Drop_Itm_IdField.Equals(value) != true)) {
                    this.Drop_Itm_IdField = value;
                    this.RaisePropertyChanged("Drop_Itm_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Itm_Id {
            get {
                return this.Itm_IdField;
            }
            set {
                // Item id setter; a null over null leaves listeners unnotified, any numeric change
                // notifies them.
                if ((this.Itm_IdField.Equals(value) != true)) {
                    this.Itm_IdField = value;
                    this.RaisePropertyChanged("Itm_Id");
                }
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // Local copy of the delegate, then one synchronous call with this instance as sender.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

namespace RENVAREX.Silverlight.InvDropItemsService {
    
    
    /// <summary>
    /// Same contract name and namespace as the DeletedEntityInfo declared for the drop-serials
    /// service, but a separate class; an instance of one cannot be passed where the other is
    /// expected without copying its three fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="DeletedEntityInfo", Namespace="http://schemas.datacontract.org/2004/07/HIT")]
    public class DeletedEntityInfo : object, global::System.ComponentModel.INotifyPropertyChanged {
        
        private decimal ColumnDataField;
        
        private string ColumnNameField;
        
        private string EntityNameField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ColumnData {
            get {
                return this.ColumnDataField;
            }
            set {
                // ColumnData cannot be null, so the compare is a plain numeric one: 7 and 7.0 are
                // equal and raise nothing.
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
                // EntityName is compared by reference, so a new string with the same text still
                // raises an event.
                if ((object.ReferenceEquals(this.EntityNameField, value) != true)) {
                    this.EntityNameField = value;
                    this.RaisePropertyChanged("EntityName");
                }
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

namespace RENVAREX.Silverlight.InvBarcodeLableService {
    
    
    /// <summary>
    /// Bundles a link string with a list of barcode entries for printing, sent under the DtoModels
    /// contract namespace.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="BarcodesToPrint", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database.DtoModels")]
    public class BarcodesToPrint : object, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Stored as text with no URL or format check.
        /// </summary>
        private string GuidWebLinkField;

        /// <summary>
        /// Null until assigned or deserialized, so callers must check it before iterating or adding
        /// to it.
        /// </summary>
        private global::System.Collections.ObjectModel.ObservableCollection<global::RENVAREX.Silverlight.InvBarcodeLableService.BarcodeInfo> LstBarcodeInfoField;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string GuidWebLink {
            get {
                return this.GuidWebLinkField;
            }
            set {
                if ((object.ReferenceEquals(this.GuidWebLinkField, value) != true)) {
                    this.GuidWebLinkField = value;
                    this.RaisePropertyChanged("GuidWebLink");
                }
            }
        }
        
        /// <summary>
        /// The property compares the collection reference only, so it notifies when a different
        /// list is assigned.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Collections.ObjectModel.ObservableCollection<global::RENVAREX.Silverlight.InvBarcodeLableService.BarcodeInfo> LstBarcodeInfo {
            get {
                return this.LstBarcodeInfoField;
            }
            set {
                // Adding, removing or replacing items inside the same collection never reaches
                // this setter and raises no PropertyChanged for LstBarcodeInfo; listeners must
                // subscribe to the collection's own CollectionChanged for those changes.
                if ((object.ReferenceEquals(this.LstBarcodeInfoField, value) != true)) {
                    this.LstBarcodeInfoField = value;
                    this.RaisePropertyChanged("LstBarcodeInfo");
                }
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // Same delegate snapshot as the other classes, so a handler removed from another
            // thread between the check and the call does not cause a null call.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

/*
 * Declares five client-side data contract classes that carry bus, bus-seat and travel records
 * across the service boundary, each mapped by contract name and XML namespace to a type on the
 * other side. Each class keeps one private backing field per contract member and exposes it
 * through a property whose setter stores a differing value and then raises PropertyChanged with
 * that property's name, so bound UI elements refresh without polling. Value-type and nullable
 * members are compared with Equals, while strings and the chairs collection are compared by
 * reference. TicBusEntity and TicTrvelsEntity repeat the members of TicBus and TicTrvels, add
 * company, seat and name fields, and use a different contract namespace.
 */
namespace RENVAREX.Silverlight.QuTicService {
    
    
    /// <summary>
    /// Record for one bus under the "TicBus" contract in the HIT.Entities.QU namespace; the
    /// serializer matches incoming XML by that name and namespace, so changing either stops the
    /// payload from binding. DebuggerStepThrough makes the debugger step over these accessors.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="TicBus", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.QU")]
    public class TicBus : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Backing fields hold the actual state; the serializer sets the DataMember properties, not
        /// these fields, so deserializing also runs each setter and raises PropertyChanged for
        /// every value it changes.
        /// </summary>
        private System.Nullable<decimal> Cmp_IdField;
        
        private System.Nullable<int> Tic_Bus_Chairs_NumField;
        
        private System.Nullable<int> Tic_Bus_Chairs_Num_LField;
        
        private System.Nullable<int> Tic_Bus_Chairs_Num_RField;
        
        /// <summary>
        /// Plain decimal, unlike the nullable members around it, so a payload that omits this
        /// member leaves it at the default 0 rather than null.
        /// </summary>
        private decimal Tic_Bus_IdField;
        
        private System.Nullable<int> Tic_Bus_Last_Rows_ChairsField;
        
        private string Tic_Bus_NameField;
        
        private System.Nullable<int> Tic_Bus_Next_To_Driver_ChairsField;
        
        private string Tic_Bus_NumField;
        
        private System.Nullable<int> Tic_Bus_Rows_NumField;
        
        /// <summary>
        /// DataMember without a Name uses the property name as the element name, and without Order
        /// members are written alphabetically, which is why renaming a property changes both the
        /// wire name and its position.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cmp_Id {
            get {
                return this.Cmp_IdField;
            }
            set {
                // Nullable Equals treats two empty values as equal and numeric decimals by value,
                // so assigning null over null, or 5.00 over a stored 5.0, neither stores nor
                // notifies; in the second case the field keeps the 5.0 scale.
                if ((this.Cmp_IdField.Equals(value) != true)) {
                    this.Cmp_IdField = value;
                    this.RaisePropertyChanged("Cmp_Id");
                }
            }
        }
        
        /// <summary>
        /// Total seat count, stored with no check against Tic_Bus_Chairs_Num_L,
        /// Tic_Bus_Chairs_Num_R or the row counts; each of these members is set and read
        /// independently.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Tic_Bus_Chairs_Num {
            get {
                return this.Tic_Bus_Chairs_NumField;
            }
            set {
                if ((this.Tic_Bus_Chairs_NumField.Equals(value) != true)) {
                    this.Tic_Bus_Chairs_NumField = value;
                    // The name passed must match the property name exactly, because bindings look
                    // it up by string; renaming the property without this literal silently stops
                    // updates.
                    this.RaisePropertyChanged("Tic_Bus_Chairs_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Tic_Bus_Chairs_Num_L {
            get {
                return this.Tic_Bus_Chairs_Num_LField;
            }
            set {
                if ((this.Tic_Bus_Chairs_Num_LField.Equals(value) != true)) {
                    this.Tic_Bus_Chairs_Num_LField = value;
                    this.RaisePropertyChanged("Tic_Bus_Chairs_Num_L");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Tic_Bus_Chairs_Num_R {
            get {
                return this.Tic_Bus_Chairs_Num_RField;
            }
            set {
                if ((this.Tic_Bus_Chairs_Num_RField.Equals(value) != true)) {
                    this.Tic_Bus_Chairs_Num_RField = value;
                    this.RaisePropertyChanged("Tic_Bus_Chairs_Num_R");
                }
            }
        }
        
        /// <summary>
        /// Because the field is a non-nullable decimal, setting 0 on a new instance is equal to the
        /// default and raises no event.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Tic_Bus_Id {
            get {
                return this.Tic_Bus_IdField;
            }
            set {
                if ((this.Tic_Bus_IdField.Equals(value) != true)) {
                    this.Tic_Bus_IdField = value;
                    this.RaisePropertyChanged("Tic_Bus_Id");
                }
            }
        }
        
        /// <summary>
        /// Nullable count with no range check; negative or null values are stored as given and
        /// passed on to whatever reads them.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Tic_Bus_Last_Rows_Chairs {
            get {
                return this.Tic_Bus_Last_Rows_ChairsField;
            }
            set {
                if ((this.Tic_Bus_Last_Rows_ChairsField.Equals(value) != true)) {
                    this.Tic_Bus_Last_Rows_ChairsField = value;
                    this.RaisePropertyChanged("Tic_Bus_Last_Rows_Chairs");
                }
            }
        }
        
        /// <summary>
        /// Returns null until a value is assigned or deserialized; callers must expect null rather
        /// than an empty string.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Tic_Bus_Name {
            get {
                return this.Tic_Bus_NameField;
            }
            set {
                // Strings are compared by reference, not content: assigning a different string
                // instance with the same characters still stores it and raises PropertyChanged,
                // while null over null does not.
                if ((object.ReferenceEquals(this.Tic_Bus_NameField, value) != true)) {
                    this.Tic_Bus_NameField = value;
                    this.RaisePropertyChanged("Tic_Bus_Name");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Tic_Bus_Next_To_Driver_Chairs {
            get {
                return this.Tic_Bus_Next_To_Driver_ChairsField;
            }
            set {
                if ((this.Tic_Bus_Next_To_Driver_ChairsField.Equals(value) != true)) {
                    this.Tic_Bus_Next_To_Driver_ChairsField = value;
                    this.RaisePropertyChanged("Tic_Bus_Next_To_Driver_Chairs");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Tic_Bus_Num {
            get {
                return this.Tic_Bus_NumField;
            }
            set {
                // Same reference rule as Tic_Bus_Name; this number is kept as text, so leading
                // zeros or letters survive unchanged.
                if ((object.ReferenceEquals(this.Tic_Bus_NumField, value) != true)) {
                    this.Tic_Bus_NumField = value;
                    this.RaisePropertyChanged("Tic_Bus_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Tic_Bus_Rows_Num {
            get {
                return this.Tic_Bus_Rows_NumField;
            }
            set {
                // Like the other nullable counts, a change from 3 to null counts as a change and
                // notifies, as does null to 3.
                if ((this.Tic_Bus_Rows_NumField.Equals(value) != true)) {
                    this.Tic_Bus_Rows_NumField = value;
                    this.RaisePropertyChanged("Tic_Bus_Rows_Num");
                }
            }
        }
        
        /// <summary>
        /// Listeners subscribe here; with no subscribers the setters still store values and
        /// RaisePropertyChanged does nothing.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Shared by every setter in TicBus; it sends one notification per changed property, so a
        /// caller setting several members gets one event per member, in the order they are set.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // Copying the delegate to a local first means a handler removed on another thread
            // between the null test and the call cannot cause a NullReferenceException.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                // The sender is this instance, so one handler attached to many records can tell
                // which record changed.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Seat record under the "TicBusChairs" contract in HIT.Entities.QU; it links to a bus only
    /// through Tic_Bus_Id, with no object reference to a TicBus instance.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="TicBusChairs", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.QU")]
    public class TicBusChairs : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// The only non-nullable member here; an omitted value deserializes as 0.
        /// </summary>
        private decimal Tic_Bus_Chair_IdField;
        
        /// <summary>
        /// Nullable int rather than bool, so it can hold null or any integer; nothing here
        /// restricts it to 0 and 1.
        /// </summary>
        private System.Nullable<int> Tic_Bus_Chair_Is_CheckField;
        
        /// <summary>
        /// Tic_Bus_Chair_Num and Tic_Bus_Chair_Num_Show are two separate stored numbers; no code
        /// here derives one from the other, so both must be set by whoever builds the record.
        /// </summary>
        private System.Nullable<int> Tic_Bus_Chair_NumField;
        
        private System.Nullable<int> Tic_Bus_Chair_Num_ShowField;
        
        /// <summary>
        /// Nullable here although TicBus.Tic_Bus_Id is a plain decimal, so a seat can arrive with
        /// no bus id while a bus always has one.
        /// </summary>
        private System.Nullable<decimal> Tic_Bus_IdField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Tic_Bus_Chair_Id {
            get {
                return this.Tic_Bus_Chair_IdField;
            }
            set {
                if ((this.Tic_Bus_Chair_IdField.Equals(value) != true)) {
                    this.Tic_Bus_Chair_IdField = value;
                    this.RaisePropertyChanged("Tic_Bus_Chair_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Tic_Bus_Chair_Is_Check {
            get {
                return this.Tic_Bus_Chair_Is_CheckField;
            }
            set {
                // A change from null to 0 is reported, since an empty nullable is not Equal to 0.
                if ((this.Tic_Bus_Chair_Is_CheckField.Equals(value) != true)) {
                    this.Tic_Bus_Chair_Is_CheckField = value;
                    this.RaisePropertyChanged("Tic_Bus_Chair_Is_Check");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Tic_Bus_Chair_Num {
            get {
                return this.Tic_Bus_Chair_NumField;
            }
            set {
                if ((this.Tic_Bus_Chair_NumField.Equals(value) != true)) {
                    this.Tic_Bus_Chair_NumField = value;
                    this.RaisePropertyChanged("Tic_Bus_Chair_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Tic_Bus_Chair_Num_Show {
            get {
                return this.Tic_Bus_Chair_Num_ShowField;
            }
            set {
                if ((this.Tic_Bus_Chair_Num_ShowField.Equals(value) != true)) {
                    this.Tic_Bus_Chair_Num_ShowField = value;
                    this.RaisePropertyChanged("Tic_Bus_Chair_Num_Show");
                }
            }
        }
        
        /// <summary>
        /// Matching seats to a bus means comparing this nullable value with TicBus.Tic_Bus_Id; a
        /// null here matches no bus.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Tic_Bus_Id {
            get {
                return this.Tic_Bus_IdField;
            }
            set {
                if ((this.Tic_Bus_IdField.Equals(value) != true)) {
                    this.Tic_Bus_IdField = value;
                    this.RaisePropertyChanged("Tic_Bus_Id");
                }
            }
        }
        
        /// <summary>
        /// Separate event per instance; subscribing to a TicBus does not report changes to its
        /// seats.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // Same local-copy pattern as in TicBus, guarding against a handler being removed
            // between the check and the call.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Bus record under the "TicBusEntity" contract in the HIT.Database.OtherEntities namespace, a
    /// different namespace from TicBus, so the two cannot be deserialized from each other's XML. It
    /// repeats the TicBus members, adds two company name strings and carries the bus's seats as a
    /// collection.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="TicBusEntity", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database.OtherEntities")]
    public class TicBusEntity : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Fields follow the member names in alphabetical order, matching the order the serializer
        /// writes them in.
        /// </summary>
        private System.Nullable<decimal> Cmp_IdField;
        
        private string Cmp_Name_AField;
        
        private string Cmp_Name_EField;
        
        /// <summary>
        /// Holds the seat list for this bus; it starts as null and is only set by the serializer or
        /// a caller.
        /// </summary>
        private System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.QuTicService.TicBusChairsEntity> ObsTicBusChairsEntityField;
        
        private System.Nullable<int> Tic_Bus_Chairs_NumField;
        
        private System.Nullable<int> Tic_Bus_Chairs_Num_LField;
        
        private System.Nullable<int> Tic_Bus_Chairs_Num_RField;
        
        private System.Nullable<decimal> Tic_Bus_IdField;
        
        private System.Nullable<int> Tic_Bus_Last_Rows_ChairsField;
        
        private string Tic_Bus_NameField;
        
        private System.Nullable<int> Tic_Bus_Next_To_Driver_ChairsField;
        
        private string Tic_Bus_NumField;
        
        private System.Nullable<int> Tic_Bus_Rows_NumField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cmp_Id {
            get {
                return this.Cmp_IdField;
            }
            set {
                if ((this.Cmp_IdField.Equals(value) != true)) {
                    this.Cmp_IdField = value;
                    this.RaisePropertyChanged("Cmp_Id");
                }
            }
        }
        
        /// <summary>
        /// Cmp_Name_A and Cmp_Name_E are two independent strings; neither falls back to the other
        /// when null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Cmp_Name_A {
            get {
                return this.Cmp_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Cmp_Name_AField, value) != true)) {
                    this.Cmp_Name_AField = value;
                    this.RaisePropertyChanged("Cmp_Name_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Cmp_Name_E {
            get {
                return this.Cmp_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Cmp_Name_EField, value) != true)) {
                    this.Cmp_Name_EField = value;
                    this.RaisePropertyChanged("Cmp_Name_E");
                }
            }
        }
        
        /// <summary>
        /// Replacing the whole collection raises PropertyChanged, but adding or removing items does
        /// not; those changes surface only through the collection's own CollectionChanged event.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.QuTicService.TicBusChairsEntity> ObsTicBusChairsEntity {
            get {
                return this.ObsTicBusChairsEntityField;
            }
            set {
                // Reference comparison means assigning the same collection instance again is
                // ignored, even if its contents changed in between.
                if ((object.ReferenceEquals(this.ObsTicBusChairsEntityField, value) != true)) {
                    this.ObsTicBusChairsEntityField = value;
                    this.RaisePropertyChanged("ObsTicBusChairsEntity");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Tic_Bus_Chairs_Num {
            get {
                return this.Tic_Bus_Chairs_NumField;
            }
            set {
                if ((this.Tic_Bus_Chairs_NumField.Equals(value) != true)) {
                    this.Tic_Bus_Chairs_NumField = value;
                    this.RaisePropertyChanged("Tic_Bus_Chairs_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Tic_Bus_Chairs_Num_L {
            get {
                return this.Tic_Bus_Chairs_Num_LField;
            }
            set {
                if ((this.Tic_Bus_Chairs_Num_LField.Equals(value) != true)) {
                    this.Tic_Bus_Chairs_Num_LField = value;
                    this.RaisePropertyChanged("Tic_Bus_Chairs_Num_L");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Tic_Bus_Chairs_Num_R {
            get {
                return this.Tic_Bus_Chairs_Num_RField;
            }
            set {
                if ((this.Tic_Bus_Chairs_Num_RField.Equals(value) != true)) {
                    this.Tic_Bus_Chairs_Num_RField = value;
                    this.RaisePropertyChanged("Tic_Bus_Chairs_Num_R");
                }
            }
        }
        
        /// <summary>
        /// Nullable here, unlike TicBus.Tic_Bus_Id, so an entity with no bus id keeps null instead
        /// of turning into 0.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Tic_Bus_Id {
            get {
                return this.Tic_Bus_IdField;
            }
            set {
                if ((this.Tic_Bus_IdField.Equals(value) != true)) {
                    this.Tic_Bus_IdField = value;
                    this.RaisePropertyChanged("Tic_Bus_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Tic_Bus_Last_Rows_Chairs {
            get {
                return this.Tic_Bus_Last_Rows_ChairsField;
            }
            set {
                if ((this.Tic_Bus_Last_Rows_ChairsField.Equals(value) != true)) {
                    this.Tic_Bus_Last_Rows_ChairsField = value;
                    this.RaisePropertyChanged("Tic_Bus_Last_Rows_Chairs");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Tic_Bus_Name {
            get {
                return this.Tic_Bus_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Tic_Bus_NameField, value) != true)) {
                    this.Tic_Bus_NameField = value;
                    this.RaisePropertyChanged("Tic_Bus_Name");
                }
            }
        }
        
        /// <summary>
        /// Stored as given with no relation enforced to the other seat counts on this entity or to
        /// the number of items in ObsTicBusChairsEntity.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Tic_Bus_Next_To_Driver_Chairs {
            get {
                return this.Tic_Bus_Next_To_Driver_ChairsField;
            }
            set {
                if ((this.Tic_Bus_Next_To_Driver_ChairsField.Equals(value) != true)) {
                    this.Tic_Bus_Next_To_Driver_ChairsField = value;
                    this.RaisePropertyChanged("Tic_Bus_Next_To_Driver_Chairs");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Tic_Bus_Num {
            get {
                return this.Tic_Bus_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Tic_Bus_NumField, value) != true)) {
                    this.Tic_Bus_NumField = value;
                    this.RaisePropertyChanged("Tic_Bus_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Tic_Bus_Rows_Num {
            // Row count is not checked against the seat collection; a bus with 10 rows can carry
            // any number of seat entries.
            get {
                return this.Tic_Bus_Rows_NumField;
            }
            set {
                if ((this.Tic_Bus_Rows_NumField.Equals(value) != true)) {
                    this.Tic_Bus_Rows_NumField = value;
                    this.RaisePropertyChanged("Tic_Bus_Rows_Num");
                }
            }
        }
        
        /// <summary>
        /// Only this object's own member assignments raise it; changes inside the seat items are
        /// not forwarded here.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // Same local-copy step as the other classes, so unsubscribing while an event is being
            // raised cannot throw.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Travel record under the "TicTrvels" contract in HIT.Entities.QU; the contract name must be
    /// kept exactly as spelled for the serializer to match. It links to a bus and to Rnd_Id only by
    /// id values.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="TicTrvels", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.QU")]
    public class TicTrvels : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Only Tic_Trvl_Id is a non-nullable number; every other id here can be null.
        /// </summary>
        private System.Nullable<decimal> Cmp_IdField;
        
        private System.Nullable<decimal> Rnd_IdField;
        
        private System.Nullable<decimal> Tic_Bus_IdField;
        
        /// <summary>
        /// Dates and times are kept as strings, so no parsing or validation happens here and
        /// whatever format the sender used is passed through unchanged.
        /// </summary>
        private string Tic_Trvl_DateField;
        
        private string Tic_Trvl_End_DateField;
        
        /// <summary>
        /// Nullable int, so null, 0 and 1 are three distinct states; nothing here links it to
        /// Tic_Trvl_End_Date or Tic_Trvl_End_User being set.
        /// </summary>
        private System.Nullable<int> Tic_Trvl_End_FlagField;
        
        private string Tic_Trvl_End_UserField;
        
        /// <summary>
        /// An omitted travel id deserializes as 0, which cannot be told apart from a real id of 0.
        /// </summary>
        private decimal Tic_Trvl_IdField;
        
        private string Tic_Trvl_NumField;
        
        private string Tic_Trvl_TimeField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cmp_Id {
            get {
                return this.Cmp_IdField;
            }
            set {
                if ((this.Cmp_IdField.Equals(value) != true)) {
                    this.Cmp_IdField = value;
                    this.RaisePropertyChanged("Cmp_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Rnd_Id {
            get {
                return this.Rnd_IdField;
            }
            set {
                if ((this.Rnd_IdField.Equals(value) != true)) {
                    this.Rnd_IdField = value;
                    this.RaisePropertyChanged("Rnd_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Tic_Bus_Id {
            get {
                return this.Tic_Bus_IdField;
            }
            set {
                // Links the travel to a bus by value; a null leaves it unlinked, and nothing here
                // checks that the id exists.
                if ((this.Tic_Bus_IdField.Equals(value) != true)) {
                    this.Tic_Bus_IdField = value;
                    this.RaisePropertyChanged("Tic_Bus_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Tic_Trvl_Date {
            get {
                return this.Tic_Trvl_DateField;
            }
            set {
                // Reference comparison again: a fresh string with the same date text still counts
                // as a change and raises PropertyChanged.
                if ((object.ReferenceEquals(this.Tic_Trvl_DateField, value) != true)) {
                    this.Tic_Trvl_DateField = value;
                    this.RaisePropertyChanged("Tic_Trvl_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Tic_Trvl_End_Date {
            get {
                return this.Tic_Trvl_End_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Tic_Trvl_End_DateField, value) != true)) {
                    this.Tic_Trvl_End_DateField = value;
                    this.RaisePropertyChanged("Tic_Trvl_End_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Tic_Trvl_End_Flag {
            get {
                return this.Tic_Trvl_End_FlagField;
            }
            set {
                // Setting the flag from null to 0 raises an event because an empty nullable is not
                // Equal to 0.
                if ((this.Tic_Trvl_End_FlagField.Equals(value) != true)) {
                    this.Tic_Trvl_End_FlagField = value;
                    this.RaisePropertyChanged("Tic_Trvl_End_Flag");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Tic_Trvl_End_User {
            get {
                return this.Tic_Trvl_End_UserField;
            }
            set {
                if ((object.ReferenceEquals(this.Tic_Trvl_End_UserField, value) != true)) {
                    this.Tic_Trvl_End_UserField = value;
                    this.RaisePropertyChanged("Tic_Trvl_End_User");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Tic_Trvl_Id {
            get {
                return this.Tic_Trvl_IdField;
            }
            set {
                // Equals on decimals compares numerically, so 12 and 12.0 count as the same id and
                // the second assignment is ignored.
                if ((this.Tic_Trvl_IdField.Equals(value) != true)) {
                    this.Tic_Trvl_IdField = value;
                    this.RaisePropertyChanged("Tic_Trvl_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Tic_Trvl_Num {
            get {
                return this.Tic_Trvl_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Tic_Trvl_NumField, value) != true)) {
                    this.Tic_Trvl_NumField = value;
                    this.RaisePropertyChanged("Tic_Trvl_Num");
                }
            }
        }
        
        /// <summary>
        /// Kept separately from Tic_Trvl_Date as its own string; combining the two into a point in
        /// time is left to the reader of the record.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Tic_Trvl_Time {
            get {
                return this.Tic_Trvl_TimeField;
            }
            set {
                if ((object.ReferenceEquals(this.Tic_Trvl_TimeField, value) != true)) {
                    this.Tic_Trvl_TimeField = value;
                    this.RaisePropertyChanged("Tic_Trvl_Time");
                }
            }
        }
        
        /// <summary>
        /// Subscribers are held by this instance; with none attached the setters only store values.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // Local copy of the delegate so the null check and the invocation see the same handler
            // list.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Travel record under the "TicTrvelsEntity" contract in HIT.Database.OtherEntities; it repeats
    /// the TicTrvels members and adds company, Rnd and bus display strings plus an Is_Check value.
    /// The added names are copies carried with the record, not links, so they do not update if the
    /// bus or company changes elsewhere.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="TicTrvelsEntity", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database.OtherEntities")]
    public class TicTrvelsEntity : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Cmp_IdField;
        
        private string Cmp_Name_AField;
        
        private string Cmp_Name_EField;
        
        /// <summary>
        /// Plain int, unlike the nullable Tic_Bus_Chair_Is_Check in TicBusChairs, so a missing
        /// value deserializes as 0 and null cannot be represented.
        /// </summary>
        private int Is_CheckField;
        
        private System.Nullable<decimal> Rnd_IdField;
        
        /// <summary>
        /// Rnd_Name_A and Rnd_Name_E are independent strings stored beside Rnd_Id; nothing here
        /// keeps them consistent with that id.
        /// </summary>
        private string Rnd_Name_AField;
        
        private string Rnd_Name_EField;
        
        private System.Nullable<decimal> Tic_Bus_IdField;
        
        /// <summary>
        /// Bus name and number are carried here as text next to Tic_Bus_Id, so a list of travels
        /// can show them without a TicBus object.
        /// </summary>
        private string Tic_Bus_NameField;
        
        private string Tic_Bus_NumField;
        
        private string Tic_Trvl_DateField;
        
        private string Tic_Trvl_End_DateField;
        
        private System.Nullable<int> Tic_Trvl_End_FlagField;
        
        private string Tic_Trvl_End_UserField;
        
        private decimal Tic_Trvl_IdField;
        
        private string Tic_Trvl_NumField;
        
        private string Tic_Trvl_TimeField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cmp_Id {
            get {
                return this.Cmp_IdField;
            }
            set {
                if ((this.Cmp_IdField.Equals(value) != true)) {
                    this.Cmp_IdField = value;
                    this.RaisePropertyChanged("Cmp_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Cmp_Name_A {
            get {
                return this.Cmp_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Cmp_Name_AField, value) != true)) {
                    this.Cmp_Name_AField = value;
                    this.RaisePropertyChanged("Cmp_Name_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Cmp_Name_E {
            get {
                return this.Cmp_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Cmp_Name_EField, value) != true)) {
                    this.Cmp_Name_EField = value;
                    this.RaisePropertyChanged("Cmp_Name_E");
                }
            }
        }
        
        /// <summary>
        /// Any int is accepted; no range is enforced, and setting 0 on a fresh instance raises no
        /// event because 0 is already the default.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Is_Check {
            get {
                return this.Is_CheckField;
            }
            set {
                // Int Equals compares values, so only a different number triggers the store and
                // the notification.
                if ((this.Is_CheckField.Equals(value) != true)) {
                    this.Is_CheckField = value;
                    this.RaisePropertyChanged("Is_Check");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Rnd_Id {
            get {
                return this.Rnd_IdField;
            }
            set {
                if ((this.Rnd_IdField.Equals(value) != true)) {
                    this.Rnd_IdField = value;
                    this.RaisePropertyChanged("Rnd_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Rnd_Name_A {
            get {
                return this.Rnd_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Rnd_Name_AField, value) != true)) {
                    this.Rnd_Name_AField = value;
                    this.RaisePropertyChanged("Rnd_Name_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Rnd_Name_E {
            get {
                return this.Rnd_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Rnd_Name_EField, value) != true)) {
                    this.Rnd_Name_EField = value;
                    this.RaisePropertyChanged("Rnd_Name_E");
                }
            }
        }
        
        /// <summary>
        /// Nullable, so a travel with no bus keeps null here while Tic_Bus_Name and Tic_Bus_Num may
        /// still carry text.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Tic_Bus_Id {
            get {
                return this.Tic_Bus_IdField;
            }
            set {
                if ((this.Tic_Bus_IdField.Equals(value) != true)) {
                    this.Tic_Bus_IdField = value;
                    this.RaisePropertyChanged("Tic_Bus_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Tic_Bus_Name {
            get {
                return this.Tic_Bus_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Tic_Bus_NameField, value) != true)) {
                    this.Tic_Bus_NameField = value;
                    this.RaisePropertyChanged("Tic_Bus_Name");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Tic_Bus_Num {
            get {
                return this.Tic_Bus_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Tic_Bus_NumField, value) != true)) {
                    this.Tic_Bus_NumField = value;
                    this.RaisePropertyChanged("Tic_Bus_Num");
                }
            }
        }
        
        /// <summary>
        /// Date strings pass through unchanged; comparing or sorting travels by this member
        /// compares text, not dates.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Tic_Trvl_Date {
            get {
                return this.Tic_Trvl_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Tic_Trvl_DateField, value) != true)) {
                    this.Tic_Trvl_DateField = value;
                    this.RaisePropertyChanged("Tic_Trvl_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Tic_Trvl_End_Date {
            get {
                return this.Tic_Trvl_End_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Tic_Trvl_End_DateField, value) != true)) {
                    this.Tic_Trvl_End_DateField = value;
                    this.RaisePropertyChanged("Tic_Trvl_End_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Tic_Trvl_End_Flag {
            get {
                return this.Tic_Trvl_End_FlagField;
            }
            set {
                // An end flag can be set without Tic_Trvl_End_Date or Tic_Trvl_End_User, since
                // each member is stored on its own.
                if ((this.Tic_Trvl_End_FlagField.Equals(value) != true)) {
                    this.Tic_Trvl_End_FlagField = value;
                    this.RaisePropertyChanged("Tic_Trvl_End_Flag");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Tic_Trvl_End_User {
            get {
                return this.Tic_Trvl_End_UserField;
            }
            set {
                if ((object.ReferenceEquals(this.Tic_Trvl_End_UserField, value) != true)) {
                    this.Tic_Trvl_End_UserField = value;
                    this.RaisePropertyChanged("Tic_Trvl_End_User");
                }
            }
        }
        
        /// <summary>
        /// Same non-nullable id as in TicTrvels; an absent value becomes 0.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Tic_Trvl_Id {
            get {
                return this.Tic_Trvl_IdField;
            }
            set {
                if ((this.Tic_Trvl_IdField.Equals(value) != true)) {
                    this.Tic_Trvl_IdField = value;
                    this.RaisePropertyChanged("Tic_Trvl_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Tic_Trvl_Num {
            get {
                return this.Tic_Trvl_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Tic_Trvl_NumField, value) != true)) {
                    this.Tic_Trvl_NumField = value;
                    this.RaisePropertyChanged("Tic_Trvl_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Tic_Trvl_Time {
            get {
                return this.Tic_Trvl_TimeField;
            }
            set {
                if ((object.ReferenceEquals(this.Tic_Trvl_TimeField, value) != true)) {
                    this.Tic_Trvl_TimeField = value;
                    this.RaisePropertyChanged("Tic_Trvl_Time");
                }
            }
        }
        
        /// <summary>
        /// Each TicTrvelsEntity has its own subscriber list, separate from any TicTrvels that holds
        /// the same travel.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // Copying the handler list before testing it keeps a concurrent unsubscribe from
            // turning the call into a null dereference.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

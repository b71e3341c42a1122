/*
 * Holds one procedure record as a data-contract object whose twelve members travel through
 * serialization and raise change notifications for data binding. Each public property reads its
 * private backing field directly. Its setter first compares the incoming value with the stored
 * one, and only on a difference does it store the value and call RaisePropertyChanged with the
 * property's own name. Value-typed members are compared with Equals, while string members are
 * compared by reference. Because of this, re-assigning an identical value type is silent, but a
 * new string with the same text still counts as a change.
 */
namespace RENVAREX.Silverlight.HosProceduresService {
    using System.Runtime.Serialization;
    
    
    public partial class HosProcedures : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Plain bool backing field, so it defaults to false and can never be null, unlike the
        /// nullable numeric fields below.
        /// </summary>
        private bool Check_FlagField;
        
        /// <summary>
        /// The creation date is kept as a string, so no parsing or format check happens on
        /// assignment.
        /// </summary>
        private string Creation_DateField;
        
        /// <summary>
        /// A null here means no value was supplied, and this null state survives serialization.
        /// </summary>
        private System.Nullable<decimal> Dr_IdField;
        
        private System.Nullable<int> Enabled_FlagField;
        
        private System.Nullable<decimal> Proc_IdField;
        
        private System.Nullable<int> Proc_LevelField;
        
        private System.Nullable<int> Proc_Main_FlagField;
        
        private System.Nullable<decimal> Proc_Main_IdField;
        
        private string Proc_Name_AField;
        
        private string Proc_Name_EField;
        
        private string Proc_NumField;
        
        private string Proc_OrderkeyField;
        
        /// <summary>
        /// With no explicit Name, the serialized member name is the property name, so renaming this
        /// property changes the data contract.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Check_Flag {
            get {
                return this.Check_FlagField;
            }
            set {
                // For a bool, Equals is a value comparison, so setting true over true raises no
                // event, while false to true stores and raises one.
                if ((this.Check_FlagField.Equals(value) != true)) {
                    this.Check_FlagField = value;
                    // The field is assigned before the event fires, so handlers that read
                    // Check_Flag inside the callback see the new value.
                    this.RaisePropertyChanged("Check_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Creation_Date {
            get {
                return this.Creation_DateField;
            }
            set {
                // ReferenceEquals compares instances, not text, so a freshly built string equal to
                // the stored one still triggers a store and an event; null over null is equal and
                // stays silent.
                if ((object.ReferenceEquals(this.Creation_DateField, value) != true)) {
                    this.Creation_DateField = value;
                    this.RaisePropertyChanged("Creation_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Dr_Id {
            get {
                return this.Dr_IdField;
            }
            set {
                // Nullable<decimal>.Equals treats two nulls as equal and compares values when both
                // are present. For example, null to 5 raises an event, 5 to 5 does not, and 5 to
                // null does.
                if ((this.Dr_IdField.Equals(value) != true)) {
                    this.Dr_IdField = value;
                    this.RaisePropertyChanged("Dr_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Enabled_Flag {
            get {
                return this.Enabled_FlagField;
            }
            set {
                // The same Nullable Equals rule applies to int? values, so a repeated null or a
                // repeated number is ignored.
                if ((this.Enabled_FlagField.Equals(value) != true)) {
                    this.Enabled_FlagField = value;
                    this.RaisePropertyChanged("Enabled_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Proc_Id {
            get {
                return this.Proc_IdField;
            }
            set {
                if ((this.Proc_IdField.Equals(value) != true)) {
                    this.Proc_IdField = value;
                    this.RaisePropertyChanged("Proc_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Proc_Level {
            get {
                return this.Proc_LevelField;
            }
            set {
                if ((this.Proc_LevelField.Equals(value) != true)) {
                    this.Proc_LevelField = value;
                    this.RaisePropertyChanged("Proc_Level");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Proc_Main_Flag {
            get {
                return this.Proc_Main_FlagField;
            }
            set {
                if ((this.Proc_Main_FlagField.Equals(value) != true)) {
                    this.Proc_Main_FlagField = value;
                    this.RaisePropertyChanged("Proc_Main_Flag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Proc_Main_Id {
            get {
                return this.Proc_Main_IdField;
            }
            set {
                if ((this.Proc_Main_IdField.Equals(value) != true)) {
                    this.Proc_Main_IdField = value;
                    this.RaisePropertyChanged("Proc_Main_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Proc_Name_A {
            get {
                return this.Proc_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Proc_Name_AField, value) != true)) {
                    this.Proc_Name_AField = value;
                    this.RaisePropertyChanged("Proc_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Proc_Name_E {
            get {
                return this.Proc_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Proc_Name_EField, value) != true)) {
                    this.Proc_Name_EField = value;
                    this.RaisePropertyChanged("Proc_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Proc_Num {
            get {
                return this.Proc_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Proc_NumField, value) != true)) {
                    this.Proc_NumField = value;
                    this.RaisePropertyChanged("Proc_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Proc_Orderkey {
            get {
                return this.Proc_OrderkeyField;
            }
            set {
                if ((object.ReferenceEquals(this.Proc_OrderkeyField, value) != true)) {
                    this.Proc_OrderkeyField = value;
                    this.RaisePropertyChanged("Proc_Orderkey");
                }
            }
        }
        
        /// <summary>
        /// Protected so derived or partial code can raise notifications with any name, but the name
        /// must match a property exactly for bindings to refresh that member.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // Copying the delegate to a local before the null test means a handler removed between
            // the test and the call cannot cause a null invocation.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                // The sender is this instance, and a new args object is created for every raise.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

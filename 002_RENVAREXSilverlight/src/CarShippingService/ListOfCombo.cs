/*
 * Holds an entity name, a nullable decimal id, an id name, two name strings, a nullable int and a
 * string-to-string dictionary as a serializable data contract whose properties notify listeners
 * when they change. Each setter compares the incoming value with its private backing field, stores
 * it only when the two differ, and then calls RaisePropertyChanged with the property's name, so
 * handlers always see the value that was just stored. Strings and the dictionary are compared by
 * reference, and the nullable numbers by value.
 */
namespace RENVAREX.Silverlight.CarShippingService {
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ListOfCombo", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database")]
    public partial class ListOfCombo : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// The backing fields start as null. Every read and write goes through the properties
        /// below, so every assignment, including one made by the serializer, passes the change
        /// check.
        /// </summary>
        private string EntityNameField;
        
        private System.Nullable<decimal> IdField;
        
        private string IdNameField;
        
        private string NameAField;
        
        private string NameEField;
        
        private System.Nullable<int> NumField;
        
        private System.Collections.Generic.Dictionary<string, string> OtherField;

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EntityName {
            get {
                return this.EntityNameField;
            }
            set {
                // Because ReferenceEquals is used, a separately built string with the same text
                // still counts as a change and raises "EntityName", while assigning the very same
                // instance again raises nothing.
                if ((object.ReferenceEquals(this.EntityNameField, value) != true)) {
                    this.EntityNameField = value;
                    this.RaisePropertyChanged("EntityName");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Id {
            get {
                return this.IdField;
            }
            set {
                // Nullable Equals treats two nulls as equal and otherwise compares values, so null
                // to null raises nothing and null to 3 raises "Id". Decimal equality ignores
                // scale, so writing 1.00 over a stored 1.0 is no change and 1.0 is kept.
                if ((this.IdField.Equals(value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IdName {
            get {
                return this.IdNameField;
            }
            set {
                if ((object.ReferenceEquals(this.IdNameField, value) != true)) {
                    this.IdNameField = value;
                    this.RaisePropertyChanged("IdName");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NameA {
            get {
                return this.NameAField;
            }
            set {
                if ((object.ReferenceEquals(this.NameAField, value) != true)) {
                    this.NameAField = value;
                    this.RaisePropertyChanged("NameA");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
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

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Num {
            get {
                return this.NumField;
            }
            set {
                if ((this.NumField.Equals(value) != true)) {
                    this.NumField = value;
                    this.RaisePropertyChanged("Num");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.Dictionary<string, string> Other {
            get {
                return this.OtherField;
            }
            set {
                // Only assigning a different dictionary instance raises "Other". Adding, removing
                // or replacing entries inside the current dictionary raises nothing.
                if ((object.ReferenceEquals(this.OtherField, value) != true)) {
                    this.OtherField = value;
                    this.RaisePropertyChanged("Other");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Copies the delegate into a local before testing it, so a handler removed on another
        /// thread between the test and the call cannot leave a null to invoke. With no subscribers
        /// the call does nothing.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

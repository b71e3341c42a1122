/*
 * Defines data-contract classes that carry combo-list entries and operation results, each telling
 * listeners about changes through its own PropertyChanged event. Every setter compares the
 * incoming value with the stored one and assigns and notifies only when they differ. Strings,
 * dictionaries and collections are compared by reference, while numbers and bools are compared by
 * value. OperationReVal is the base result type and DoubleReVal extends it with a numeric value,
 * reusing the base's notification method. The KnownType attribute on the base lets the serializer
 * accept a DoubleReVal wherever an OperationReVal is declared.
 */
namespace RENVAREX.Silverlight.AccChequesSearchService {
    using System.Runtime.Serialization;
    using System;


    /// <summary>
    /// The contract name and namespace are fixed here, so renaming the class leaves the wire format
    /// unchanged. Renaming a property does change its element name, because no DataMember name is
    /// given. With no Order set, the DataContractSerializer writes members alphabetically, and the
    /// field list follows that order.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ListOfCombo", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Database")]
    public class ListOfCombo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string EntityNameField;
        
        private System.Nullable<decimal> IdField;
        
        private string IdNameField;
        
        private string NameAField;
        
        private string NameEField;
        
        private System.Nullable<int> NumField;

        /// <summary>
        /// Extra string pairs. The setter compares references, so adding or removing entries in the
        /// dictionary already stored raises no PropertyChanged; only assigning a different
        /// dictionary instance does.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, string> OtherField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EntityName {
            get {
                return this.EntityNameField;
            }
            set {
                // Only the reference is compared. A string built at runtime with the same text as
                // the stored one, such as "abc" against a stored "abc", still counts as a change
                // and raises the event. Assigning the very same instance, or null when null is
                // stored, raises nothing.
                if ((object.ReferenceEquals(this.EntityNameField, value) != true)) {
                    this.EntityNameField = value;
                    this.RaisePropertyChanged("EntityName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Id {
            get {
                return this.IdField;
            }
            set {
                // Nullable<decimal>.Equals compares numerically, so replacing 5m with 5.00m counts
                // as no change: the old value keeps its original scale and no event fires. Null
                // against null is also equal.
                if ((this.IdField.Equals(value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Num {
            get {
                return this.NumField;
            }
            set {
                // Setting Num from null to 0 raises the event, because a null Nullable<int> is not
                // equal to 0.
                if ((this.NumField.Equals(value) != true)) {
                    this.NumField = value;
                    this.RaisePropertyChanged("Num");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.Dictionary<string, string> Other {
            get {
                return this.OtherField;
            }
            set {
                if ((object.ReferenceEquals(this.OtherField, value) != true)) {
                    this.OtherField = value;
                    this.RaisePropertyChanged("Other");
                }
            }
        }
        
        // Code for implementing the INotifyPropertyChanged interface
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The handler is copied to a local before the null check. If a subscriber removes itself
        /// on another thread between the check and the call, the call still has a delegate to
        /// invoke. With no subscribers nothing happens.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Base result contract. The KnownType attribute registers DoubleReVal, so a response carrying
    /// that derived contract deserializes into a DoubleReVal instance instead of being rejected.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OperationReVal", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Database.OtherEntities")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RENVAREX.Silverlight.AccChequesSearchService.DoubleReVal))]
    public class OperationReVal : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Defaults to false until set, so assigning false to a fresh instance raises no event.
        /// </summary>
        private bool IsSuccessField;
        
        private System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.AccChequesSearchService.ErrorItem> LstErrorItemField;

        private System.Collections.Generic.Dictionary<string, string> OtherField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsSuccess {
            get {
                return this.IsSuccessField;
            }
            set {
                if ((this.IsSuccessField.Equals(value) != true)) {
                    this.IsSuccessField = value;
                    this.RaisePropertyChanged("IsSuccess");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<RENVAREX.Silverlight.AccChequesSearchService.ErrorItem> LstErrorItem {
            get {
                return this.LstErrorItemField;
            }
            set {
                // Replacing the collection raises PropertyChanged here. Additions and removals
                // inside the ObservableCollection already stored are reported only through that
                // collection's own CollectionChanged event.
                if ((object.ReferenceEquals(this.LstErrorItemField, value) != true)) {
                    this.LstErrorItemField = value;
                    this.RaisePropertyChanged("LstErrorItem");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.Dictionary<string, string> Other {
            get {
                return this.OtherField;
            }
            set {
                if ((object.ReferenceEquals(this.OtherField, value) != true)) {
                    this.OtherField = value;
                    this.RaisePropertyChanged("Other");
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
    
    /// <summary>
    /// Adds Val to the base result and reports its changes through the inherited protected
    /// RaisePropertyChanged. A listener attached through an OperationReVal reference therefore also
    /// sees Val changes.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DoubleReVal", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Database.OtherEntities")]
    public class DoubleReVal : RENVAREX.Silverlight.AccChequesSearchService.OperationReVal {
        
        private double ValField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Val {
            get {
                return this.ValField;
            }
            set {
                // double.Equals treats NaN as equal to NaN, so setting NaN twice raises only once.
                // Values 0.1 + 0.2 and 0.3 differ in binary and count as a change.
                if ((this.ValField.Equals(value) != true)) {
                    this.ValField = value;
                    this.RaisePropertyChanged("Val");
                }
            }
        }
    }
}

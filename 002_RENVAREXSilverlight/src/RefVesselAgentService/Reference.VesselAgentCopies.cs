/*
 * Defines the GenVesselAgent and DeletedEntityInfo data contracts, which DataContractSerializer
 * maps to and from elements of those names in the listed XML namespaces. Each property setter
 * compares the incoming value with its backing field, stores it only when they differ, and then
 * raises PropertyChanged with the property's name. Strings are compared by reference, while
 * nullable and plain decimals are compared with Equals. Each class has its own event and raiser
 * and shares no state with the other.
 */
namespace RENVAREX.Silverlight.RefVesselAgentService {
    using System.Runtime.Serialization;
    using System;
    
    
    /// <summary>
    /// The contract Name and Namespace, not the CLR class name, are what the serializer matches
    /// against incoming elements. Renaming the class is invisible on the wire, but any change to
    /// the Namespace string stops the element being recognised.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GenVesselAgent", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.Reference")]
    public class GenVesselAgent : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Vsl_CodField;
        
        private System.Nullable<decimal> Vsl_IdField;
        
        private string Vsl_NameField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Vsl_Cod {
            get {
                return this.Vsl_CodField;
            }
            set {
                // This compares references, not text. A different string instance with the same
                // characters is still stored and still raises Vsl_Cod. Assigning the same
                // instance, or null over null, does nothing.
                if ((object.ReferenceEquals(this.Vsl_CodField, value) != true)) {
                    this.Vsl_CodField = value;
                    this.RaisePropertyChanged("Vsl_Cod");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Vsl_Id {
            get {
                return this.Vsl_IdField;
            }
            set {
                // Nullable<decimal>.Equals treats two nulls as equal and compares numbers by
                // value, ignoring scale. With 5.0m stored, assigning 5.00m is skipped: the field
                // keeps 5.0m and no event fires. Assigning 5.0m over null fires.
                if ((this.Vsl_IdField.Equals(value) != true)) {
                    this.Vsl_IdField = value;
                    this.RaisePropertyChanged("Vsl_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Vsl_Name {
            get {
                return this.Vsl_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Vsl_NameField, value) != true)) {
                    this.Vsl_NameField = value;
                    this.RaisePropertyChanged("Vsl_Name");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // The delegate is copied to a local before the null check. A handler removed on
            // another thread between the check and the call therefore cannot produce a null
            // invocation.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// ColumnData is a plain decimal, so an instance built without that element holds 0. That
    /// cannot be told apart from a sent zero.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeletedEntityInfo", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX")]
    public class DeletedEntityInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private decimal ColumnDataField;
        
        private string ColumnNameField;
        
        private string EntityNameField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ColumnData {
            get {
                return this.ColumnDataField;
            }
            set {
                // On a fresh instance, assigning 0 or 0.00m is skipped because the field already
                // equals 0.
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
                if ((object.ReferenceEquals(this.EntityNameField, value) != true)) {
                    this.EntityNameField = value;
                    this.RaisePropertyChanged("EntityName");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

/*
 * Two data contracts for offer lines under different contract namespaces, so the serializer treats
 * them as unrelated types even though most member names overlap. InvOfferSettingsD holds the ids,
 * the quantity and a non-nullable line id. InvOfferSettingsDEntity adds the item number and two
 * item-name strings, and makes the line id nullable. Nothing converts between them; code that
 * copies one into the other must map the fields by hand and decide what a null line id becomes.
 */
namespace RENVAREX.Silverlight.InvService {
    /// <summary>
    /// بيانات العرض
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="InvOfferSettingsD", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.INV")]
    public class InvOfferSettingsD : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Itm_IdField;
        
        /// <summary>
        /// Offer_D_Id is a plain decimal, so a fresh or deserialized line without this element
        /// reads 0 rather than null.
        /// </summary>
        private decimal Offer_D_IdField;
        
        /// <summary>
        /// The quantity is double? with no bounds, so zero or negative quantities are stored as
        /// given.
        /// </summary>
        private System.Nullable<double> Offer_D_QuantityField;
        
        private System.Nullable<decimal> Offer_IdField;
        
        private System.Nullable<decimal> Unit_IdField;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Itm_Id {
            get {
                return this.Itm_IdField;
            }
            set {
                // Nullable<decimal>.Equals: reassigning the same id, or null over null, raises
                // nothing.
                if ((this.Itm_IdField.Equals(value) != true)) {
                    this.Itm_IdField = value;
                    this.RaisePropertyChanged("Itm_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Offer_D_Id {
            get {
                return this.Offer_D_IdField;
            }
            set {
                // Assigning 0 to a fresh instance leaves the default in place and raises no event.
                if ((this.Offer_D_IdField.Equals(value) != true)) {
                    this.Offer_D_IdField = value;
                    this.RaisePropertyChanged("Offer_D_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Offer_D_Quantity {
            get {
                return this.Offer_D_QuantityField;
            }
            set {
                // Double.Equals treats NaN as equal to NaN, so a repeated NaN quantity raises
                // nothing.
                if ((this.Offer_D_QuantityField.Equals(value) != true)) {
                    this.Offer_D_QuantityField = value;
                    this.RaisePropertyChanged("Offer_D_Quantity");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Offer_Id {
            get {
                return this.Offer_IdField;
            }
            set {
                if ((this.Offer_IdField.Equals(value) != true)) {
                    this.Offer_IdField = value;
                    this.RaisePropertyChanged("Offer_Id");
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Runs handlers synchronously; with no subscribers it does nothing.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// بيانات العرض
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="InvOfferSettingsDEntity", Namespace="http://schemas.datacontract.org/2004/07/HIT.Database.OtherEntities")]
    public class InvOfferSettingsDEntity : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Offer line with item details added. Every member is nullable or a string, so any element
        /// missing from a message stays null.
        /// </summary>
        private System.Nullable<decimal> Itm_IdField;
        
        private string Itm_Name_AField;
        
        private string Itm_Name_EField;
        
        private string Itm_NumField;
        
        /// <summary>
        /// Here Offer_D_Id is decimal?, so null and 0 are distinct states. Copying into
        /// InvOfferSettingsD.Offer_D_Id through .Value throws InvalidOperationException when the
        /// value is null.
        /// </summary>
        private System.Nullable<decimal> Offer_D_IdField;
        
        private System.Nullable<double> Offer_D_QuantityField;
        
        private System.Nullable<decimal> Offer_IdField;
        
        private System.Nullable<decimal> Unit_IdField;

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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Itm_Name_A {
            get {
                return this.Itm_Name_AField;
            }
            set {
                // Reference comparison: the names are not compared by text, so an equal name in a
                // new string instance raises Itm_Name_A.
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
                // The item number is text and is kept exactly as sent, leading zeros included.
                if ((object.ReferenceEquals(this.Itm_NumField, value) != true)) {
                    this.Itm_NumField = value;
                    this.RaisePropertyChanged("Itm_Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Offer_D_Id {
            get {
                return this.Offer_D_IdField;
            }
            set {
                if ((this.Offer_D_IdField.Equals(value) != true)) {
                    this.Offer_D_IdField = value;
                    this.RaisePropertyChanged("Offer_D_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Offer_D_Quantity {
            get {
                return this.Offer_D_QuantityField;
            }
            set {
                // Nullable<double>.Equals: 2.5 over 2.5 raises nothing, and null over 0 raises
                // Offer_D_Quantity.
                if ((this.Offer_D_QuantityField.Equals(value) != true)) {
                    this.Offer_D_QuantityField = value;
                    this.RaisePropertyChanged("Offer_D_Quantity");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Offer_Id {
            get {
                return this.Offer_IdField;
            }
            set {
                if ((this.Offer_IdField.Equals(value) != true)) {
                    this.Offer_IdField = value;
                    this.RaisePropertyChanged("Offer_Id");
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
        
        /// <summary>
        /// This class has its own event, separate from the one on InvOfferSettingsD.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // The local copy keeps the null check and the call on the same delegate even if a
            // handler is removed on another thread in between.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

/*
 * Represents one GenVoucherTypes record as a serializable data contract in its own namespace, with
 * text fields, nullable int flags and effect values, and two nullable decimal ids. Reads return
 * the private backing field, and each setter stores a value only when it differs from the current
 * one, then raises PropertyChanged with the property's name through RaisePropertyChanged. Strings
 * are compared by reference and the nullable numbers by value. Every member starts as null on a
 * new instance.
 */
namespace RENVAREX.Silverlight.GenApprovedService {
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GenVoucherTypes", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Reference")]
    public partial class GenVoucherTypes : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Creation_Date is a string, so no date parsing or format check happens here, and any
        /// text, including an empty string, is stored as given.
        /// </summary>
        private string Creation_DateField;
        
        /// <summary>
        /// Enabled_Flag is a nullable int rather than a bool, so it can hold null, 0, 1 or any
        /// other int, and the setter accepts each without a range check.
        /// </summary>
        private System.Nullable<int> Enabled_FlagField;
        
        /// <summary>
        /// The effect and order members, Vchr_Type_Acc_Effect, Vchr_Type_Cost_Effect,
        /// Vchr_Type_Cost_Order and Vchr_Type_Store_Effect, are independent nullable ints. Setting
        /// one never touches or notifies for another.
        /// </summary>
        private System.Nullable<int> Vchr_Type_Acc_EffectField;
        
        private string Vchr_Type_ApplicationField;
        
        private string Vchr_Type_CommentsField;
        
        private System.Nullable<int> Vchr_Type_Cost_EffectField;
        
        private System.Nullable<int> Vchr_Type_Cost_OrderField;
        
        /// <summary>
        /// Unlike GenApprovedTypes.Id, this id is nullable, so a new instance reports null rather
        /// than 0.
        /// </summary>
        private System.Nullable<decimal> Vchr_Type_IdField;
        
        private string Vchr_Type_Name_AField;
        
        private string Vchr_Type_Name_EField;
        
        private System.Nullable<int> Vchr_Type_NumField;
        
        private string Vchr_Type_ScreenField;
        
        /// <summary>
        /// Vchr_Type_Serial is text and, like the other strings, is compared by reference, so an
        /// equal but separate string still raises "Vchr_Type_Serial".
        /// </summary>
        private string Vchr_Type_SerialField;
        
        private System.Nullable<int> Vchr_Type_Store_EffectField;
        
        private string Vchr_Type_Sub_Name_AField;
        
        private string Vchr_Type_Sub_Name_EField;
        
        private string Vchr_Type_WindowField;
        
        /// <summary>
        /// Wf_Flag and Wf_Main_Id are set independently, so clearing the flag to null leaves
        /// Wf_Main_Id as it was.
        /// </summary>
        private System.Nullable<int> Wf_FlagField;
        
        private System.Nullable<decimal> Wf_Main_IdField;

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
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

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Enabled_Flag {
            get {
                return this.Enabled_FlagField;
            }
            set {
                // Nullable Equals drives the change check: null to 1 raises "Enabled_Flag", 1 to 1
                // raises nothing, and 1 back to null raises it again.
                if ((this.Enabled_FlagField.Equals(value) != true)) {
                    this.Enabled_FlagField = value;
                    this.RaisePropertyChanged("Enabled_Flag");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Vchr_Type_Acc_Effect {
            get {
                return this.Vchr_Type_Acc_EffectField;
            }
            set {
                if ((this.Vchr_Type_Acc_EffectField.Equals(value) != true)) {
                    this.Vchr_Type_Acc_EffectField = value;
                    this.RaisePropertyChanged("Vchr_Type_Acc_Effect");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Vchr_Type_Application {
            get {
                return this.Vchr_Type_ApplicationField;
            }
            set {
                if ((object.ReferenceEquals(this.Vchr_Type_ApplicationField, value) != true)) {
                    this.Vchr_Type_ApplicationField = value;
                    this.RaisePropertyChanged("Vchr_Type_Application");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Vchr_Type_Comments {
            get {
                return this.Vchr_Type_CommentsField;
            }
            set {
                if ((object.ReferenceEquals(this.Vchr_Type_CommentsField, value) != true)) {
                    this.Vchr_Type_CommentsField = value;
                    this.RaisePropertyChanged("Vchr_Type_Comments");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Vchr_Type_Cost_Effect {
            get {
                return this.Vchr_Type_Cost_EffectField;
            }
            set {
                if ((this.Vchr_Type_Cost_EffectField.Equals(value) != true)) {
                    this.Vchr_Type_Cost_EffectField = value;
                    this.RaisePropertyChanged("Vchr_Type_Cost_Effect");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Vchr_Type_Cost_Order {
            get {
                return this.Vchr_Type_Cost_OrderField;
            }
            set {
                if ((this.Vchr_Type_Cost_OrderField.Equals(value) != true)) {
                    this.Vchr_Type_Cost_OrderField = value;
                    this.RaisePropertyChanged("Vchr_Type_Cost_Order");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Vchr_Type_Id {
            get {
                return this.Vchr_Type_IdField;
            }
            set {
                // Decimal comparison ignores scale, so writing 3.0 over a stored 3 is no change,
                // keeps 3 and raises nothing.
                if ((this.Vchr_Type_IdField.Equals(value) != true)) {
                    this.Vchr_Type_IdField = value;
                    this.RaisePropertyChanged("Vchr_Type_Id");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Vchr_Type_Name_A {
            get {
                return this.Vchr_Type_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Vchr_Type_Name_AField, value) != true)) {
                    this.Vchr_Type_Name_AField = value;
                    this.RaisePropertyChanged("Vchr_Type_Name_A");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Vchr_Type_Name_E {
            get {
                return this.Vchr_Type_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Vchr_Type_Name_EField, value) != true)) {
                    this.Vchr_Type_Name_EField = value;
                    this.RaisePropertyChanged("Vchr_Type_Name_E");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Vchr_Type_Num {
            get {
                return this.Vchr_Type_NumField;
            }
            set {
                if ((this.Vchr_Type_NumField.Equals(value) != true)) {
                    this.Vchr_Type_NumField = value;
                    this.RaisePropertyChanged("Vchr_Type_Num");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Vchr_Type_Screen {
            get {
                return this.Vchr_Type_ScreenField;
            }
            set {
                // A new instance of the same screen text still counts as a change under
                // ReferenceEquals and raises "Vchr_Type_Screen".
                if ((object.ReferenceEquals(this.Vchr_Type_ScreenField, value) != true)) {
                    this.Vchr_Type_ScreenField = value;
                    this.RaisePropertyChanged("Vchr_Type_Screen");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Vchr_Type_Serial {
            get {
                return this.Vchr_Type_SerialField;
            }
            set {
                if ((object.ReferenceEquals(this.Vchr_Type_SerialField, value) != true)) {
                    this.Vchr_Type_SerialField = value;
                    this.RaisePropertyChanged("Vchr_Type_Serial");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Vchr_Type_Store_Effect {
            get {
                return this.Vchr_Type_Store_EffectField;
            }
            set {
                if ((this.Vchr_Type_Store_EffectField.Equals(value) != true)) {
                    this.Vchr_Type_Store_EffectField = value;
                    this.RaisePropertyChanged("Vchr_Type_Store_Effect");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Vchr_Type_Sub_Name_A {
            get {
                return this.Vchr_Type_Sub_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Vchr_Type_Sub_Name_AField, value) != true)) {
                    this.Vchr_Type_Sub_Name_AField = value;
                    this.RaisePropertyChanged("Vchr_Type_Sub_Name_A");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Vchr_Type_Sub_Name_E {
            get {
                return this.Vchr_Type_Sub_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Vchr_Type_Sub_Name_EField, value) != true)) {
                    this.Vchr_Type_Sub_Name_EField = value;
                    this.RaisePropertyChanged("Vchr_Type_Sub_Name_E");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Vchr_Type_Window {
            get {
                return this.Vchr_Type_WindowField;
            }
            set {
                if ((object.ReferenceEquals(this.Vchr_Type_WindowField, value) != true)) {
                    this.Vchr_Type_WindowField = value;
                    this.RaisePropertyChanged("Vchr_Type_Window");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Wf_Flag {
            get {
                return this.Wf_FlagField;
            }
            set {
                if ((this.Wf_FlagField.Equals(value) != true)) {
                    this.Wf_FlagField = value;
                    this.RaisePropertyChanged("Wf_Flag");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Wf_Main_Id {
            get {
                return this.Wf_Main_IdField;
            }
            set {
                if ((this.Wf_Main_IdField.Equals(value) != true)) {
                    this.Wf_Main_IdField = value;
                    this.RaisePropertyChanged("Wf_Main_Id");
                }
            }
        }
        
        /// <summary>
        /// Carries notifications for all of this type's properties, each identified only by the
        /// name string passed from its setter.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // Testing the local copy rather than the event field keeps the check and the call on
            // one delegate if handlers change concurrently. With no handlers the method returns
            // without effect.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

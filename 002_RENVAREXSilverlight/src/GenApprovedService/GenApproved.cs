/*
 * Defines four serializable data contracts that share one namespace and one pattern:
 * GenApprovedTypes, GenApprovedSetting, GenApprovedSettingD and GenApprovedList. Each keeps its
 * values in private fields behind properties. A setter stores the incoming value and raises
 * PropertyChanged with that property's name only when the value differs from the stored one.
 * Strings are compared by reference and value types and nullables by Equals, so repeating an
 * identical number never notifies. The four types share no state and never call one another, and
 * each raises events only through its own RaisePropertyChanged.
 */
namespace RENVAREX.Silverlight.GenApprovedService {
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GenApprovedTypes", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Setting")]
    public partial class GenApprovedTypes : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// No member sets an explicit Name or Order, so each one is serialized under its property
        /// name in alphabetical order, which is the order these fields are declared in. Renaming a
        /// property renames its element.
        /// </summary>
        private string Application_NameField;
        
        /// <summary>
        /// A plain decimal that can never be null. A new instance holds 0, so assigning 0 first
        /// raises nothing, whereas assigning 7 raises "Id".
        /// </summary>
        private decimal IdField;
        
        private System.Nullable<int> Main_FlagField;
        
        private System.Nullable<decimal> Vchr_Type_IdField;
        
        private string Vchr_Type_Name_AField;
        
        private string Vchr_Type_Name_EField;

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Application_Name {
            get {
                return this.Application_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Application_NameField, value) != true)) {
                    this.Application_NameField = value;
                    this.RaisePropertyChanged("Application_Name");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Id {
            get {
                return this.IdField;
            }
            set {
                // decimal.Equals compares only the numeric value, so writing 5.00 over a stored 5
                // is not a change and the stored 5 stays.
                if ((this.IdField.Equals(value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Main_Flag {
            get {
                return this.Main_FlagField;
            }
            set {
                // For this nullable flag, null and 0 are different values: going from null to 0
                // raises "Main_Flag", but 0 to 0 or null to null does not.
                if ((this.Main_FlagField.Equals(value) != true)) {
                    this.Main_FlagField = value;
                    this.RaisePropertyChanged("Main_Flag");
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
                // The comparison is by reference, so any new string instance, even one with
                // identical text, is stored and raises "Vchr_Type_Name_A".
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
        
        /// <summary>
        /// Subscribers receive this instance as sender and the literal property name passed by the
        /// setter, so the name is never null or empty.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // The local copy keeps the null test and the invocation on the same delegate even if
            // another thread unsubscribes in between.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GenApprovedSetting", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Setting")]
    public partial class GenApprovedSetting : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string Application_NameField;
        
        /// <summary>
        /// Approved_Level and Max_Level are separate nullable ints, and their setters accept any
        /// pair, such as 5 and 3 or null and 2, without relating one to the other.
        /// </summary>
        private System.Nullable<int> Approved_LevelField;
        
        private decimal Approved_Set_IdField;
        
        private decimal Approved_Type_IdField;
        
        private System.Nullable<int> Max_LevelField;
        
        /// <summary>
        /// User_Id and User_Name are set independently, so changing one neither updates nor
        /// notifies for the other.
        /// </summary>
        private System.Nullable<decimal> User_IdField;
        
        private string User_NameField;
        
        private System.Nullable<decimal> Vchr_Type_IdField;

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Application_Name {
            get {
                return this.Application_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Application_NameField, value) != true)) {
                    this.Application_NameField = value;
                    this.RaisePropertyChanged("Application_Name");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Approved_Level {
            get {
                return this.Approved_LevelField;
            }
            set {
                if ((this.Approved_LevelField.Equals(value) != true)) {
                    this.Approved_LevelField = value;
                    this.RaisePropertyChanged("Approved_Level");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Approved_Set_Id {
            get {
                return this.Approved_Set_IdField;
            }
            set {
                // The decimal rule applies here too: a change from 0 to 12 raises
                // "Approved_Set_Id", but rewriting 12 as 12.0 does not.
                if ((this.Approved_Set_IdField.Equals(value) != true)) {
                    this.Approved_Set_IdField = value;
                    this.RaisePropertyChanged("Approved_Set_Id");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Approved_Type_Id {
            get {
                return this.Approved_Type_IdField;
            }
            set {
                if ((this.Approved_Type_IdField.Equals(value) != true)) {
                    this.Approved_Type_IdField = value;
                    this.RaisePropertyChanged("Approved_Type_Id");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Max_Level {
            get {
                return this.Max_LevelField;
            }
            set {
                if ((this.Max_LevelField.Equals(value) != true)) {
                    this.Max_LevelField = value;
                    this.RaisePropertyChanged("Max_Level");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> User_Id {
            get {
                return this.User_IdField;
            }
            set {
                if ((this.User_IdField.Equals(value) != true)) {
                    this.User_IdField = value;
                    this.RaisePropertyChanged("User_Id");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string User_Name {
            get {
                return this.User_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.User_NameField, value) != true)) {
                    this.User_NameField = value;
                    this.RaisePropertyChanged("User_Name");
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
                if ((this.Vchr_Type_IdField.Equals(value) != true)) {
                    this.Vchr_Type_IdField = value;
                    this.RaisePropertyChanged("Vchr_Type_Id");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // Handlers run synchronously on the caller's thread after the field is stored, so a
            // handler that reads Approved_Level sees the new value.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GenApprovedSettingD", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Setting")]
    public partial class GenApprovedSettingD : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<int> Acc_Amount_FlagField;
        
        private string Acc_Amount_Flag_Name_AField;
        
        private System.Nullable<decimal> Acc_IdField;
        
        private string Acc_NameField;
        
        /// <summary>
        /// Acc_Num is text, so its change check is by reference, and two string instances spelling
        /// the same number count as different.
        /// </summary>
        private string Acc_NumField;
        
        private decimal Approved_Set_IdField;
        
        private decimal IdField;

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Acc_Amount_Flag {
            get {
                return this.Acc_Amount_FlagField;
            }
            set {
                if ((this.Acc_Amount_FlagField.Equals(value) != true)) {
                    this.Acc_Amount_FlagField = value;
                    this.RaisePropertyChanged("Acc_Amount_Flag");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Amount_Flag_Name_A {
            get {
                return this.Acc_Amount_Flag_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_Amount_Flag_Name_AField, value) != true)) {
                    this.Acc_Amount_Flag_Name_AField = value;
                    this.RaisePropertyChanged("Acc_Amount_Flag_Name_A");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Id {
            get {
                return this.Acc_IdField;
            }
            set {
                // Going from a stored Acc_Id of 4 to null raises "Acc_Id", because nullable Equals
                // reports null as unequal to any value.
                if ((this.Acc_IdField.Equals(value) != true)) {
                    this.Acc_IdField = value;
                    this.RaisePropertyChanged("Acc_Id");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Acc_Name {
            get {
                return this.Acc_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Acc_NameField, value) != true)) {
                    this.Acc_NameField = value;
                    this.RaisePropertyChanged("Acc_Name");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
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

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Approved_Set_Id {
            get {
                return this.Approved_Set_IdField;
            }
            set {
                if ((this.Approved_Set_IdField.Equals(value) != true)) {
                    this.Approved_Set_IdField = value;
                    this.RaisePropertyChanged("Approved_Set_Id");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Id {
            get {
                return this.IdField;
            }
            set {
                if ((this.IdField.Equals(value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // Raises nothing when no handler is attached, so setters are usable before anything
            // subscribes.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GenApprovedList", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Setting")]
    public partial class GenApprovedList : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string AccNameAField;
        
        private string ApplicationNameField;
        
        /// <summary>
        /// ApprovedFlag is a plain bool that starts false, so assigning true raises "ApprovedFlag"
        /// and assigning false on a new instance raises nothing.
        /// </summary>
        private bool ApprovedFlagField;
        
        /// <summary>
        /// ApprovedLevel and MaxLevel are non-nullable ints that start at 0. No setter relates
        /// them, so a level above the maximum is stored as given.
        /// </summary>
        private int ApprovedLevelField;
        
        private string CreditField;
        
        private string DateField;
        
        private string DebitField;
        
        private string DiscountField;
        
        private decimal IdField;
        
        private int MaxLevelField;
        
        private string NotesField;
        
        /// <summary>
        /// Here Num is a string, unlike the nullable int Num of ListOfCombo, so values cannot move
        /// between the two without conversion.
        /// </summary>
        private string NumField;
        
        private string TaxField;
        
        private string TotalField;
        
        private string TotalAfterDiscountField;
        
        private string TotalBeforDiscountField;
        
        /// <summary>
        /// TypeId and YearId are required decimals with the same scale-insensitive change check as
        /// Id.
        /// </summary>
        private decimal TypeIdField;
        
        private string TypeNameField;
        
        private decimal YearIdField;

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AccNameA {
            get {
                return this.AccNameAField;
            }
            set {
                if ((object.ReferenceEquals(this.AccNameAField, value) != true)) {
                    this.AccNameAField = value;
                    this.RaisePropertyChanged("AccNameA");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ApplicationName {
            get {
                return this.ApplicationNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ApplicationNameField, value) != true)) {
                    this.ApplicationNameField = value;
                    this.RaisePropertyChanged("ApplicationName");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ApprovedFlag {
            get {
                return this.ApprovedFlagField;
            }
            set {
                if ((this.ApprovedFlagField.Equals(value) != true)) {
                    this.ApprovedFlagField = value;
                    this.RaisePropertyChanged("ApprovedFlag");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ApprovedLevel {
            get {
                return this.ApprovedLevelField;
            }
            set {
                // int Equals decides the change: writing 2 over 2 raises nothing, and writing 2
                // over 0 raises "ApprovedLevel".
                if ((this.ApprovedLevelField.Equals(value) != true)) {
                    this.ApprovedLevelField = value;
                    this.RaisePropertyChanged("ApprovedLevel");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Credit {
            get {
                return this.CreditField;
            }
            set {
                if ((object.ReferenceEquals(this.CreditField, value) != true)) {
                    this.CreditField = value;
                    this.RaisePropertyChanged("Credit");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Date {
            get {
                return this.DateField;
            }
            set {
                if ((object.ReferenceEquals(this.DateField, value) != true)) {
                    this.DateField = value;
                    this.RaisePropertyChanged("Date");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Debit {
            get {
                return this.DebitField;
            }
            set {
                if ((object.ReferenceEquals(this.DebitField, value) != true)) {
                    this.DebitField = value;
                    this.RaisePropertyChanged("Debit");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Discount {
            get {
                return this.DiscountField;
            }
            set {
                if ((object.ReferenceEquals(this.DiscountField, value) != true)) {
                    this.DiscountField = value;
                    this.RaisePropertyChanged("Discount");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Id {
            get {
                return this.IdField;
            }
            set {
                if ((this.IdField.Equals(value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MaxLevel {
            get {
                return this.MaxLevelField;
            }
            set {
                if ((this.MaxLevelField.Equals(value) != true)) {
                    this.MaxLevelField = value;
                    this.RaisePropertyChanged("MaxLevel");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Notes {
            get {
                return this.NotesField;
            }
            set {
                if ((object.ReferenceEquals(this.NotesField, value) != true)) {
                    this.NotesField = value;
                    this.RaisePropertyChanged("Notes");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Num {
            get {
                return this.NumField;
            }
            set {
                if ((object.ReferenceEquals(this.NumField, value) != true)) {
                    this.NumField = value;
                    this.RaisePropertyChanged("Num");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Tax {
            get {
                return this.TaxField;
            }
            set {
                if ((object.ReferenceEquals(this.TaxField, value) != true)) {
                    this.TaxField = value;
                    this.RaisePropertyChanged("Tax");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Total {
            get {
                return this.TotalField;
            }
            set {
                if ((object.ReferenceEquals(this.TotalField, value) != true)) {
                    this.TotalField = value;
                    this.RaisePropertyChanged("Total");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TotalAfterDiscount {
            get {
                return this.TotalAfterDiscountField;
            }
            set {
                if ((object.ReferenceEquals(this.TotalAfterDiscountField, value) != true)) {
                    this.TotalAfterDiscountField = value;
                    this.RaisePropertyChanged("TotalAfterDiscount");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TotalBeforDiscount {
            get {
                return this.TotalBeforDiscountField;
            }
            set {
                if ((object.ReferenceEquals(this.TotalBeforDiscountField, value) != true)) {
                    this.TotalBeforDiscountField = value;
                    this.RaisePropertyChanged("TotalBeforDiscount");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal TypeId {
            get {
                return this.TypeIdField;
            }
            set {
                if ((this.TypeIdField.Equals(value) != true)) {
                    this.TypeIdField = value;
                    this.RaisePropertyChanged("TypeId");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TypeName {
            get {
                return this.TypeNameField;
            }
            set {
                if ((object.ReferenceEquals(this.TypeNameField, value) != true)) {
                    this.TypeNameField = value;
                    this.RaisePropertyChanged("TypeName");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal YearId {
            get {
                return this.YearIdField;
            }
            set {
                if ((this.YearIdField.Equals(value) != true)) {
                    this.YearIdField = value;
                    this.RaisePropertyChanged("YearId");
                }
            }
        }
        
        /// <summary>
        /// Every property of this type reports through this single event, so a listener filters by
        /// the name in the event arguments.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // Copies the handler before the null test so a concurrent unsubscribe cannot turn the
            // invocation into a null call.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

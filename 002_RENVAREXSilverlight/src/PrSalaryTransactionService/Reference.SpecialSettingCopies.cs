/*
 * Four data-contract classes carry values between this client and a remote service:
 * PrSpecialSetting, HrHolyday, HrVacationWeek and ListOfCombo. Each class keeps private backing
 * fields behind public properties marked as data members, so the DataContractSerializer reads and
 * writes them under the contract name and namespace given in the class attributes. Every setter
 * compares the incoming value with the stored one, and only when they differ does it store the
 * value and call the class's RaisePropertyChanged, which fires PropertyChanged with the property's
 * name so bound views can refresh. The classes share no state and need no call order, and a new
 * instance starts with null references, null nullables and false booleans.
 */
namespace RENVAREX.Silverlight.PrSalaryTransactionService {
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="PrSpecialSetting", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.PR")]
    public class PrSpecialSetting : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// PrSpecialSetting's backing fields are all nullable, so a new instance holds null in each
        /// one, and after deserialization any member absent from the message stays null rather than
        /// turning into zero.
        /// </summary>
        private System.Nullable<int> Absent_Calc_FlagField;
        
        /// <summary>
        /// Attendance_Summary, like most members here, is an int? and not a bool, so it can hold
        /// any integer or null, and no code in this class limits its range.
        /// </summary>
        private System.Nullable<int> Attendance_SummaryField;
        
        /// <summary>
        /// Kept beside Basic_Salary_FlagField as a separate int? with its own property, contract
        /// member and change notification; setting one never touches the other.
        /// </summary>
        private System.Nullable<int> Basic_Salary0Field;
        
        private System.Nullable<int> Basic_Salary_FlagField;
        
        private System.Nullable<int> Calc_Vac_Random_FlagField;
        
        private System.Nullable<int> Calculat_OT_DetField;
        
        private System.Nullable<int> Comp_Claim_FlagField;
        
        private System.Nullable<int> Dep_Sec_FlagField;
        
        /// <summary>
        /// Discount_Days_IdField is a decimal? while the neighbouring fields are int?, so its
        /// setter compares decimals by numeric value, which ignores trailing zeros.
        /// </summary>
        private System.Nullable<decimal> Discount_Days_IdField;
        
        private System.Nullable<int> From_Time_To_DateField;
        
        /// <summary>
        /// IdField is a decimal? as well, so a record that has not yet been given an identifier can
        /// travel with a null Id instead of a made-up number.
        /// </summary>
        private System.Nullable<decimal> IdField;
        
        private System.Nullable<int> Ot_Calc_FlagField;
        
        private System.Nullable<int> Ot_SectionField;
        
        private System.Nullable<int> Ot_SplitField;
        
        private System.Nullable<int> Overtime_FlagField;
        
        private System.Nullable<int> Overtime_RepeatField;
        
        private System.Nullable<int> Passport_Insur_DaysField;
        
        private System.Nullable<int> Rate_FlagField;
        
        private System.Nullable<int> Salary_Month_Rep_FlagField;
        
        private System.Nullable<int> Salary_Month_SectionField;
        
        private System.Nullable<int> Tax_FlagField;
        
        private System.Nullable<int> Tax_Serve_FlagField;
        
        private System.Nullable<int> Time_Att_AbsentField;
        
        private System.Nullable<int> Time_Att_LateField;
        
        private System.Nullable<int> Time_Att_OtField;
        
        private System.Nullable<int> Vac_PlaceField;
        
        /// <summary>
        /// Vac_Prev_BalanceField is one of three double? fields in this class, so its setter
        /// compares binary floating-point values, whose rounding affects whether a change is
        /// detected.
        /// </summary>
        private System.Nullable<double> Vac_Prev_BalanceField;
        
        private System.Nullable<int> Vac_Tick_NotesField;
        
        private System.Nullable<int> Vacation_Repeat_FlagField;
        
        private System.Nullable<double> Work_Injure_Free_DaysField;
        
        private System.Nullable<double> Work_Injure_PercField;
        
        /// <summary>
        /// DataMember sets no Name, so the serialized element is named exactly "Absent_Calc_Flag",
        /// and renaming the property changes what is sent and expected on the wire.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Absent_Calc_Flag {
            get {
                return this.Absent_Calc_FlagField;
            }
            // The serializer also assigns through this setter when it rebuilds an object, so
            // incoming values pass the same equality check and can raise PropertyChanged if
            // anything is already subscribed.
            set {
                // Nullable<int>.Equals boxes the argument and compares: null against null is
                // equal, so nothing happens; 5 against 5 is equal, so nothing happens; null
                // against 5 differs, so the value is stored and the event fires.
                if ((this.Absent_Calc_FlagField.Equals(value) != true)) {
                    this.Absent_Calc_FlagField = value;
                    // The event is raised only after the field has been assigned, so a handler
                    // that reads Absent_Calc_Flag sees the new value, not the old one.
                    this.RaisePropertyChanged("Absent_Calc_Flag");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Attendance_Summary {
            get {
                return this.Attendance_SummaryField;
            }
            set {
                if ((this.Attendance_SummaryField.Equals(value) != true)) {
                    this.Attendance_SummaryField = value;
                    this.RaisePropertyChanged("Attendance_Summary");
                }
            }
        }
        
        /// <summary>
        /// Members without an explicit Order are written in alphabetical order of their names, so
        /// the wire order comes from the names and not from where a property sits in this class.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Basic_Salary0 {
            get {
                return this.Basic_Salary0Field;
            }
            set {
                // Because the check uses Equals rather than a reference test, assigning a fresh
                // boxed or nullable copy of the same number is still treated as no change.
                if ((this.Basic_Salary0Field.Equals(value) != true)) {
                    this.Basic_Salary0Field = value;
                    this.RaisePropertyChanged("Basic_Salary0");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Basic_Salary_Flag {
            get {
                return this.Basic_Salary_FlagField;
            }
            set {
                // Setting Basic_Salary_Flag from null to 0 counts as a change, because a Nullable
                // with no value is never equal to one that holds zero.
                if ((this.Basic_Salary_FlagField.Equals(value) != true)) {
                    this.Basic_Salary_FlagField = value;
                    this.RaisePropertyChanged("Basic_Salary_Flag");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Calc_Vac_Random_Flag {
            get {
                return this.Calc_Vac_Random_FlagField;
            }
            set {
                // Listeners receive the name "Calc_Vac_Random_Flag" as a string literal, and
                // nothing checks it against the property name, so it must be kept in step with the
                // property by hand.
                if ((this.Calc_Vac_Random_FlagField.Equals(value) != true)) {
                    this.Calc_Vac_Random_FlagField = value;
                    this.RaisePropertyChanged("Calc_Vac_Random_Flag");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Calculat_OT_Det {
            get {
                return this.Calculat_OT_DetField;
            }
            set {
                // A guarded setter means that writing the same value many times in a row fires
                // PropertyChanged at most once, at the first write that actually differs.
                if ((this.Calculat_OT_DetField.Equals(value) != true)) {
                    this.Calculat_OT_DetField = value;
                    this.RaisePropertyChanged("Calculat_OT_Det");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Comp_Claim_Flag {
            get {
                return this.Comp_Claim_FlagField;
            }
            set {
                if ((this.Comp_Claim_FlagField.Equals(value) != true)) {
                    this.Comp_Claim_FlagField = value;
                    this.RaisePropertyChanged("Comp_Claim_Flag");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Dep_Sec_Flag {
            get {
                return this.Dep_Sec_FlagField;
            }
            set {
                // Setting Dep_Sec_Flag back to null after it held a value counts as a change: the
                // stored value's Equals against a boxed null returns false, so the null is stored
                // and listeners are told.
                if ((this.Dep_Sec_FlagField.Equals(value) != true)) {
                    this.Dep_Sec_FlagField = value;
                    this.RaisePropertyChanged("Dep_Sec_Flag");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Discount_Days_Id {
            get {
                return this.Discount_Days_IdField;
            }
            set {
                // Decimal equality ignores scale, so if 2.0m is stored and 2.00m is assigned they
                // compare equal: the field keeps 2.0m and no event fires, which can matter where
                // the scale is later shown.
                if ((this.Discount_Days_IdField.Equals(value) != true)) {
                    this.Discount_Days_IdField = value;
                    this.RaisePropertyChanged("Discount_Days_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> From_Time_To_Date {
            get {
                return this.From_Time_To_DateField;
            }
            set {
                // From_Time_To_Date is an int?, not a date type, so any date or time meaning has
                // to come from code that reads it, since nothing here converts or checks it.
                if ((this.From_Time_To_DateField.Equals(value) != true)) {
                    this.From_Time_To_DateField = value;
                    this.RaisePropertyChanged("From_Time_To_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Id {
            get {
                return this.IdField;
            }
            set {
                // Going from null to 0m, or from 0m to null, raises PropertyChanged, because a
                // Nullable with no value differs from zero even though both might look empty in a
                // view.
                if ((this.IdField.Equals(value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Ot_Calc_Flag {
            get {
                return this.Ot_Calc_FlagField;
            }
            set {
                // Each property raises PropertyChanged only for its own name, so a change to
                // Ot_Calc_Flag never triggers a notification for Overtime_Flag or any related
                // member.
                if ((this.Ot_Calc_FlagField.Equals(value) != true)) {
                    this.Ot_Calc_FlagField = value;
                    this.RaisePropertyChanged("Ot_Calc_Flag");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Ot_Section {
            get {
                return this.Ot_SectionField;
            }
            set {
                // Ot_Section is an int? and this class sets no allowed range, so negative numbers
                // and zero are stored and sent as they are.
                if ((this.Ot_SectionField.Equals(value) != true)) {
                    this.Ot_SectionField = value;
                    this.RaisePropertyChanged("Ot_Section");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Ot_Split {
            get {
                return this.Ot_SplitField;
            }
            set {
                // Ot_Split follows the same guarded pattern: the field is compared, replaced only
                // on a difference, and then announced under the string "Ot_Split".
                if ((this.Ot_SplitField.Equals(value) != true)) {
                    this.Ot_SplitField = value;
                    this.RaisePropertyChanged("Ot_Split");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Overtime_Flag {
            get {
                return this.Overtime_FlagField;
            }
            set {
                // Overtime_Flag and Overtime_Repeat are separate members, so changing one raises
                // no notification for the other.
                if ((this.Overtime_FlagField.Equals(value) != true)) {
                    this.Overtime_FlagField = value;
                    this.RaisePropertyChanged("Overtime_Flag");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Overtime_Repeat {
            get {
                return this.Overtime_RepeatField;
            }
            set {
                if ((this.Overtime_RepeatField.Equals(value) != true)) {
                    this.Overtime_RepeatField = value;
                    this.RaisePropertyChanged("Overtime_Repeat");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Passport_Insur_Days {
            get {
                return this.Passport_Insur_DaysField;
            }
            set {
                // Passport_Insur_Days is an int?, so whole numbers only; a fractional count has to
                // be rounded by the caller before it is assigned, because nothing here does it.
                if ((this.Passport_Insur_DaysField.Equals(value) != true)) {
                    this.Passport_Insur_DaysField = value;
                    this.RaisePropertyChanged("Passport_Insur_Days");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Rate_Flag {
            get {
                return this.Rate_FlagField;
            }
            set {
                // Rate_Flag's setter behaves like the other int? setters: only a real change of
                // value or of null-ness reaches RaisePropertyChanged.
                if ((this.Rate_FlagField.Equals(value) != true)) {
                    this.Rate_FlagField = value;
                    this.RaisePropertyChanged("Rate_Flag");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Salary_Month_Rep_Flag {
            get {
                return this.Salary_Month_Rep_FlagField;
            }
            set {
                // Bindings on Salary_Month_Rep_Flag depend on the exact string passed here; a typo
                // in the literal would leave the UI unrefreshed without any compile error.
                if ((this.Salary_Month_Rep_FlagField.Equals(value) != true)) {
                    this.Salary_Month_Rep_FlagField = value;
                    this.RaisePropertyChanged("Salary_Month_Rep_Flag");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Salary_Month_Section {
            get {
                return this.Salary_Month_SectionField;
            }
            set {
                // A null Salary_Month_Section is serialized as an explicit nil element, because
                // the DataMember does not turn off EmitDefaultValue.
                if ((this.Salary_Month_SectionField.Equals(value) != true)) {
                    this.Salary_Month_SectionField = value;
                    this.RaisePropertyChanged("Salary_Month_Section");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Tax_Flag {
            get {
                return this.Tax_FlagField;
            }
            set {
                // Tax_Flag and Tax_Serve_Flag are both plain int? members, and nothing in this
                // class links them or checks one against the other.
                if ((this.Tax_FlagField.Equals(value) != true)) {
                    this.Tax_FlagField = value;
                    this.RaisePropertyChanged("Tax_Flag");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Tax_Serve_Flag {
            get {
                return this.Tax_Serve_FlagField;
            }
            set {
                if ((this.Tax_Serve_FlagField.Equals(value) != true)) {
                    this.Tax_Serve_FlagField = value;
                    this.RaisePropertyChanged("Tax_Serve_Flag");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Time_Att_Absent {
            get {
                return this.Time_Att_AbsentField;
            }
            set {
                // The three Time_Att_ members are independent int? values, and each raises its own
                // PropertyChanged only when that member's value actually changes.
                if ((this.Time_Att_AbsentField.Equals(value) != true)) {
                    this.Time_Att_AbsentField = value;
                    this.RaisePropertyChanged("Time_Att_Absent");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Time_Att_Late {
            get {
                return this.Time_Att_LateField;
            }
            set {
                if ((this.Time_Att_LateField.Equals(value) != true)) {
                    this.Time_Att_LateField = value;
                    this.RaisePropertyChanged("Time_Att_Late");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Time_Att_Ot {
            get {
                return this.Time_Att_OtField;
            }
            set {
                // Time_Att_Ot stores whatever integer is assigned, and this setter does no
                // validation.
                if ((this.Time_Att_OtField.Equals(value) != true)) {
                    this.Time_Att_OtField = value;
                    this.RaisePropertyChanged("Time_Att_Ot");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Vac_Place {
            get {
                return this.Vac_PlaceField;
            }
            set {
                // Vac_Place is an int? like the other flag-style members, so null remains a
                // separate state from every integer value, including zero.
                if ((this.Vac_PlaceField.Equals(value) != true)) {
                    this.Vac_PlaceField = value;
                    this.RaisePropertyChanged("Vac_Place");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Vac_Prev_Balance {
            get {
                return this.Vac_Prev_BalanceField;
            }
            set {
                // double.Equals treats NaN as equal to NaN, so assigning NaN over NaN is ignored;
                // but 0.1 + 0.2 (0.30000000000000004) over 0.3 counts as a change and fires the
                // event.
                if ((this.Vac_Prev_BalanceField.Equals(value) != true)) {
                    this.Vac_Prev_BalanceField = value;
                    this.RaisePropertyChanged("Vac_Prev_Balance");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Vac_Tick_Notes {
            get {
                return this.Vac_Tick_NotesField;
            }
            set {
                // Vac_Tick_Notes is an int? despite its name, so the setter compares numbers, not
                // text.
                if ((this.Vac_Tick_NotesField.Equals(value) != true)) {
                    this.Vac_Tick_NotesField = value;
                    this.RaisePropertyChanged("Vac_Tick_Notes");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Vacation_Repeat_Flag {
            get {
                return this.Vacation_Repeat_FlagField;
            }
            set {
                // Vacation_Repeat_Flag is stored as an int? rather than a bool, so values other
                // than 0 and 1 are kept and sent as they are.
                if ((this.Vacation_Repeat_FlagField.Equals(value) != true)) {
                    this.Vacation_Repeat_FlagField = value;
                    this.RaisePropertyChanged("Vacation_Repeat_Flag");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Work_Injure_Free_Days {
            get {
                return this.Work_Injure_Free_DaysField;
            }
            set {
                // Work_Injure_Free_Days is a double?, so fractional values such as 2.5 are kept as
                // they are, unlike the int? day count in Passport_Insur_Days.
                if ((this.Work_Injure_Free_DaysField.Equals(value) != true)) {
                    this.Work_Injure_Free_DaysField = value;
                    this.RaisePropertyChanged("Work_Injure_Free_Days");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Work_Injure_Perc {
            get {
                return this.Work_Injure_PercField;
            }
            set {
                // Work_Injure_Perc is stored exactly as given, so nothing here tells whether 15 or
                // 0.15 means fifteen percent; callers must agree on the scale.
                if ((this.Work_Injure_PercField.Equals(value) != true)) {
                    this.Work_Injure_PercField = value;
                    this.RaisePropertyChanged("Work_Injure_Perc");
                }
            }
        }
        
        /// <summary>
        /// The event field stays null until a handler subscribes, which is why RaisePropertyChanged
        /// checks for null before calling it.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Protected, so a derived class can announce a change for any name it chooses, including a
        /// name that no property here has.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // The delegate is copied to a local before the null check, so if the last handler
            // unsubscribes on another thread between the check and the call, the code does not
            // call a null delegate.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                // The sender passed to handlers is this instance, and a new
                // PropertyChangedEventArgs is created on each call, carrying only the name and not
                // the old or new value.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="HrHolyday", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.HR")]
    public class HrHolyday : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// HrHolyday keeps three strings and one decimal?, all defaulting to null; nothing here
        /// parses Hd_Date or Hd_Date_D, so their format depends on whoever fills them.
        /// </summary>
        private string Hd_DateField;
        
        private string Hd_Date_DField;
        
        /// <summary>
        /// Hd_Id is the one numeric member of HrHolyday and uses value equality, while the three
        /// string members use reference equality.
        /// </summary>
        private System.Nullable<decimal> Hd_IdField;
        
        private string Hd_Name_AField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Hd_Date {
            get {
                return this.Hd_DateField;
            }
            set {
                // ReferenceEquals compares identity, not text, so assigning a new string with the
                // same characters as the stored one still stores it and fires the event, while
                // reassigning the same instance or null over null does nothing.
                if ((object.ReferenceEquals(this.Hd_DateField, value) != true)) {
                    this.Hd_DateField = value;
                    this.RaisePropertyChanged("Hd_Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Hd_Date_D {
            get {
                return this.Hd_Date_DField;
            }
            set {
                // Hd_Date_D is a separate string from Hd_Date, with its own contract member and
                // notification, and neither setter updates the other.
                if ((object.ReferenceEquals(this.Hd_Date_DField, value) != true)) {
                    this.Hd_Date_DField = value;
                    this.RaisePropertyChanged("Hd_Date_D");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Hd_Id {
            get {
                return this.Hd_IdField;
            }
            set {
                // Hd_Id is a decimal?, so 1m and 1.0m compare equal here and a switch between them
                // is not reported.
                if ((this.Hd_IdField.Equals(value) != true)) {
                    this.Hd_IdField = value;
                    this.RaisePropertyChanged("Hd_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Hd_Name_A {
            get {
                return this.Hd_Name_AField;
            }
            set {
                // An empty string and null count as different here, so replacing null with an
                // empty string raises PropertyChanged for Hd_Name_A.
                if ((object.ReferenceEquals(this.Hd_Name_AField, value) != true)) {
                    this.Hd_Name_AField = value;
                    this.RaisePropertyChanged("Hd_Name_A");
                }
            }
        }
        
        /// <summary>
        /// Each class declares its own PropertyChanged event, so subscribing to a HrHolyday
        /// instance hears only that instance's changes.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // With no subscribers the call is skipped, so setters on an unbound object only store
            // values.
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="HrVacationWeek", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.HR")]
    public class HrVacationWeek : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// HrVacationWeek combines string members, decimal? identifiers, double? rates and prices,
        /// and fourteen non-nullable bools; the bools are declared in the field list that starts
        /// here.
        /// </summary>
        private string Am_Pm_CellField;
        
        /// <summary>
        /// Am_Pm_Format_Id is a decimal? and is independent of the Am_Pm_Cell string, so the two
        /// can disagree unless a caller keeps them in step.
        /// </summary>
        private System.Nullable<decimal> Am_Pm_Format_IdField;
        
        private string Date_CellField;
        
        private System.Nullable<decimal> Date_Format_IdField;
        
        private string Emp_Num_CellField;
        
        /// <summary>
        /// FridayField is a plain bool, so it defaults to false and is always serialized as true or
        /// false, with no way to send "not set" as the nullable fields can.
        /// </summary>
        private bool FridayField;
        
        /// <summary>
        /// Friday2Field is a second, independent bool for the same weekday; the weekday names
        /// appear both with and without the 2 suffix, and this class does not link the two.
        /// </summary>
        private bool Friday2Field;
        
        private bool MondayField;
        
        private bool Monday2Field;
        
        /// <summary>
        /// Point_Price_NormalField is the first of eight double? values in this class; all default
        /// to null and are compared with double.Equals in their setters.
        /// </summary>
        private System.Nullable<double> Point_Price_NormalField;
        
        private System.Nullable<double> Point_Price_VacField;
        
        private System.Nullable<double> Price1Field;
        
        private System.Nullable<double> Price2Field;
        
        private System.Nullable<double> Rate_HolydayField;
        
        private System.Nullable<double> Rate_Holyday2Field;
        
        private System.Nullable<double> Rate_NormalField;
        
        private System.Nullable<double> Rate_Normal2Field;
        
        private bool SaturdayField;
        
        private bool Saturday2Field;
        
        /// <summary>
        /// Shift_IdField is a decimal?, so a missing shift travels as null, while Shift_In and
        /// Shift_Out are free-form strings.
        /// </summary>
        private System.Nullable<decimal> Shift_IdField;
        
        private string Shift_InField;
        
        private string Shift_In_Out_CellField;
        
        private string Shift_OutField;
        
        private bool SundayField;
        
        private bool Sunday2Field;
        
        private bool ThursdayField;
        
        private bool Thursday2Field;
        
        private string Time_CellField;
        
        private System.Nullable<decimal> Time_Format_IdField;
        
        private bool TuesdayField;
        
        private bool Tuesday2Field;
        
        /// <summary>
        /// Vac_W_IdField is a decimal? identifier like the other _Id members, defaulting to null
        /// until assigned or deserialized.
        /// </summary>
        private System.Nullable<decimal> Vac_W_IdField;
        
        private bool WednesdayField;
        
        private bool Wednesday2Field;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Am_Pm_Cell {
            get {
                return this.Am_Pm_CellField;
            }
            set {
                // String setters compare by reference, so a binding that produces a new string on
                // every keystroke fires PropertyChanged each time, even when the text ends up
                // unchanged.
                if ((object.ReferenceEquals(this.Am_Pm_CellField, value) != true)) {
                    this.Am_Pm_CellField = value;
                    this.RaisePropertyChanged("Am_Pm_Cell");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Am_Pm_Format_Id {
            get {
                return this.Am_Pm_Format_IdField;
            }
            set {
                // Nullable<decimal>.Equals compares numeric value once both sides have values, so
                // null to 3m fires, and 3m to 3.00m does not.
                if ((this.Am_Pm_Format_IdField.Equals(value) != true)) {
                    this.Am_Pm_Format_IdField = value;
                    this.RaisePropertyChanged("Am_Pm_Format_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Date_Cell {
            get {
                return this.Date_CellField;
            }
            set {
                if ((object.ReferenceEquals(this.Date_CellField, value) != true)) {
                    this.Date_CellField = value;
                    this.RaisePropertyChanged("Date_Cell");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Date_Format_Id {
            get {
                return this.Date_Format_IdField;
            }
            set {
                if ((this.Date_Format_IdField.Equals(value) != true)) {
                    this.Date_Format_IdField = value;
                    this.RaisePropertyChanged("Date_Format_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Emp_Num_Cell {
            get {
                return this.Emp_Num_CellField;
            }
            set {
                // Emp_Num_Cell is a string, so values with leading zeros keep them; nothing here
                // turns it into a number.
                if ((object.ReferenceEquals(this.Emp_Num_CellField, value) != true)) {
                    this.Emp_Num_CellField = value;
                    this.RaisePropertyChanged("Emp_Num_Cell");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Friday {
            get {
                return this.FridayField;
            }
            set {
                // On a new instance FridayField is already false, so assigning false raises
                // nothing; only the first assignment of true produces a notification.
                if ((this.FridayField.Equals(value) != true)) {
                    this.FridayField = value;
                    this.RaisePropertyChanged("Friday");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Friday2 {
            get {
                return this.Friday2Field;
            }
            set {
                // Friday2 notifies under its own name, so a view bound to Friday is not told when
                // Friday2 changes.
                if ((this.Friday2Field.Equals(value) != true)) {
                    this.Friday2Field = value;
                    this.RaisePropertyChanged("Friday2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Monday {
            get {
                return this.MondayField;
            }
            set {
                if ((this.MondayField.Equals(value) != true)) {
                    this.MondayField = value;
                    this.RaisePropertyChanged("Monday");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Monday2 {
            get {
                return this.Monday2Field;
            }
            set {
                if ((this.Monday2Field.Equals(value) != true)) {
                    this.Monday2Field = value;
                    this.RaisePropertyChanged("Monday2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Point_Price_Normal {
            get {
                return this.Point_Price_NormalField;
            }
            set {
                // Two computations that should give the same price can differ in the last bit, and
                // any such difference counts as a change here.
                if ((this.Point_Price_NormalField.Equals(value) != true)) {
                    this.Point_Price_NormalField = value;
                    this.RaisePropertyChanged("Point_Price_Normal");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Point_Price_Vac {
            get {
                return this.Point_Price_VacField;
            }
            set {
                if ((this.Point_Price_VacField.Equals(value) != true)) {
                    this.Point_Price_VacField = value;
                    this.RaisePropertyChanged("Point_Price_Vac");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Price1 {
            get {
                return this.Price1Field;
            }
            set {
                // Price1 and Price2 are separate double? members; there is no shared logic between
                // them, and each fires only for its own name.
                if ((this.Price1Field.Equals(value) != true)) {
                    this.Price1Field = value;
                    this.RaisePropertyChanged("Price1");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Price2 {
            get {
                return this.Price2Field;
            }
            set {
                if ((this.Price2Field.Equals(value) != true)) {
                    this.Price2Field = value;
                    this.RaisePropertyChanged("Price2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Rate_Holyday {
            get {
                return this.Rate_HolydayField;
            }
            set {
                // Rate_Holyday, Rate_Holyday2, Rate_Normal and Rate_Normal2 are four independent
                // double? values, stored without any range check, so negative rates are kept as
                // they are.
                if ((this.Rate_HolydayField.Equals(value) != true)) {
                    this.Rate_HolydayField = value;
                    this.RaisePropertyChanged("Rate_Holyday");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Rate_Holyday2 {
            get {
                return this.Rate_Holyday2Field;
            }
            set {
                if ((this.Rate_Holyday2Field.Equals(value) != true)) {
                    this.Rate_Holyday2Field = value;
                    this.RaisePropertyChanged("Rate_Holyday2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Rate_Normal {
            get {
                return this.Rate_NormalField;
            }
            set {
                if ((this.Rate_NormalField.Equals(value) != true)) {
                    this.Rate_NormalField = value;
                    this.RaisePropertyChanged("Rate_Normal");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Rate_Normal2 {
            get {
                return this.Rate_Normal2Field;
            }
            set {
                if ((this.Rate_Normal2Field.Equals(value) != true)) {
                    this.Rate_Normal2Field = value;
                    this.RaisePropertyChanged("Rate_Normal2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Saturday {
            get {
                return this.SaturdayField;
            }
            set {
                // Saturday and the other weekday bools take part in the contract as ordinary data
                // members, so the service always receives all fourteen values, each true or false.
                if ((this.SaturdayField.Equals(value) != true)) {
                    this.SaturdayField = value;
                    this.RaisePropertyChanged("Saturday");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Saturday2 {
            get {
                return this.Saturday2Field;
            }
            set {
                if ((this.Saturday2Field.Equals(value) != true)) {
                    this.Saturday2Field = value;
                    this.RaisePropertyChanged("Saturday2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Shift_Id {
            get {
                return this.Shift_IdField;
            }
            set {
                // Clearing Shift_Id to null after it held a number counts as a change and notifies
                // listeners.
                if ((this.Shift_IdField.Equals(value) != true)) {
                    this.Shift_IdField = value;
                    this.RaisePropertyChanged("Shift_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Shift_In {
            get {
                return this.Shift_InField;
            }
            set {
                // Shift_In is held as text, so comparing it with Shift_Out or turning either into
                // times happens outside this class.
                if ((object.ReferenceEquals(this.Shift_InField, value) != true)) {
                    this.Shift_InField = value;
                    this.RaisePropertyChanged("Shift_In");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Shift_In_Out_Cell {
            get {
                return this.Shift_In_Out_CellField;
            }
            set {
                // Shift_In_Out_Cell is a single string, separate from Shift_In and Shift_Out, and
                // none of the three setters changes the others.
                if ((object.ReferenceEquals(this.Shift_In_Out_CellField, value) != true)) {
                    this.Shift_In_Out_CellField = value;
                    this.RaisePropertyChanged("Shift_In_Out_Cell");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Shift_Out {
            get {
                return this.Shift_OutField;
            }
            set {
                if ((object.ReferenceEquals(this.Shift_OutField, value) != true)) {
                    this.Shift_OutField = value;
                    this.RaisePropertyChanged("Shift_Out");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Sunday {
            get {
                return this.SundayField;
            }
            set {
                // Sunday follows the bool pattern: no null state, a false default, and
                // notification only when the value actually flips.
                if ((this.SundayField.Equals(value) != true)) {
                    this.SundayField = value;
                    this.RaisePropertyChanged("Sunday");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Sunday2 {
            get {
                return this.Sunday2Field;
            }
            set {
                if ((this.Sunday2Field.Equals(value) != true)) {
                    this.Sunday2Field = value;
                    this.RaisePropertyChanged("Sunday2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Thursday {
            get {
                return this.ThursdayField;
            }
            set {
                if ((this.ThursdayField.Equals(value) != true)) {
                    this.ThursdayField = value;
                    this.RaisePropertyChanged("Thursday");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Thursday2 {
            get {
                return this.Thursday2Field;
            }
            set {
                if ((this.Thursday2Field.Equals(value) != true)) {
                    this.Thursday2Field = value;
                    this.RaisePropertyChanged("Thursday2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Time_Cell {
            get {
                return this.Time_CellField;
            }
            set {
                // Time_Cell is another string member, so it too notifies when a different string
                // instance is assigned, even if the text is the same.
                if ((object.ReferenceEquals(this.Time_CellField, value) != true)) {
                    this.Time_CellField = value;
                    this.RaisePropertyChanged("Time_Cell");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Time_Format_Id {
            get {
                return this.Time_Format_IdField;
            }
            set {
                // Time_Format_Id is compared by numeric value, like Date_Format_Id and
                // Am_Pm_Format_Id.
                if ((this.Time_Format_IdField.Equals(value) != true)) {
                    this.Time_Format_IdField = value;
                    this.RaisePropertyChanged("Time_Format_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Tuesday {
            get {
                return this.TuesdayField;
            }
            set {
                if ((this.TuesdayField.Equals(value) != true)) {
                    this.TuesdayField = value;
                    this.RaisePropertyChanged("Tuesday");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Tuesday2 {
            get {
                return this.Tuesday2Field;
            }
            set {
                if ((this.Tuesday2Field.Equals(value) != true)) {
                    this.Tuesday2Field = value;
                    this.RaisePropertyChanged("Tuesday2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Vac_W_Id {
            get {
                return this.Vac_W_IdField;
            }
            set {
                // Vac_W_Id's setter uses Nullable<decimal>.Equals, so only a change of value or of
                // null-ness is announced.
                if ((this.Vac_W_IdField.Equals(value) != true)) {
                    this.Vac_W_IdField = value;
                    this.RaisePropertyChanged("Vac_W_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Wednesday {
            get {
                return this.WednesdayField;
            }
            set {
                if ((this.WednesdayField.Equals(value) != true)) {
                    this.WednesdayField = value;
                    this.RaisePropertyChanged("Wednesday");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Wednesday2 {
            get {
                return this.Wednesday2Field;
            }
            set {
                // Wednesday2 is the last weekday member; every weekday has two independent flags
                // here, and no code in this class keeps a pair consistent.
                if ((this.Wednesday2Field.Equals(value) != true)) {
                    this.Wednesday2Field = value;
                    this.RaisePropertyChanged("Wednesday2");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Identical in logic to the copies in the other three classes, since each class has its
        /// own event and helper and none shares a base type for them.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="ListOfCombo", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Database")]
    public class ListOfCombo : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// ListOfCombo uses the RENVAREX.Database contract namespace instead of the Entities
        /// namespaces used above, so the service must declare it under that namespace for the types
        /// to match.
        /// </summary>
        private string EntityNameField;
        
        /// <summary>
        /// Id is a decimal?, while Num is an int?; the two are unrelated, and neither is checked
        /// for uniqueness here.
        /// </summary>
        private System.Nullable<decimal> IdField;
        
        /// <summary>
        /// IdName, NameA and NameE are independent strings, and nothing here requires any of them
        /// to be filled.
        /// </summary>
        private string IdNameField;
        
        private string NameAField;
        
        private string NameEField;
        
        /// <summary>
        /// Num defaults to null, so a ListOfCombo built in code without setting Num is sent with a
        /// nil Num element.
        /// </summary>
        private System.Nullable<int> NumField;
        
        /// <summary>
        /// OtherField holds a Dictionary&lt;string, string&gt;, which the serializer writes as a
        /// list of key/value pairs; it is null until assigned, so code must check for null before
        /// reading entries.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, string> OtherField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EntityName {
            get {
                return this.EntityNameField;
            }
            set {
                // EntityName, like every string member, is compared by reference before it is
                // stored.
                if ((object.ReferenceEquals(this.EntityNameField, value) != true)) {
                    this.EntityNameField = value;
                    this.RaisePropertyChanged("EntityName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Id {
            get {
                return this.IdField;
            }
            set {
                // Setting Id from null to a number, or the reverse, raises PropertyChanged, but
                // changing only the scale (5m to 5.0m) does not.
                if ((this.IdField.Equals(value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Num {
            get {
                return this.NumField;
            }
            set {
                // Num follows the int? pattern: null to null and equal numbers are ignored, and
                // any other assignment is stored and announced.
                if ((this.NumField.Equals(value) != true)) {
                    this.NumField = value;
                    this.RaisePropertyChanged("Num");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.Dictionary<string, string> Other {
            get {
                return this.OtherField;
            }
            set {
                // ReferenceEquals means that adding, removing or editing entries in the current
                // dictionary raises nothing; listeners hear about Other only when a different
                // dictionary instance, or null, is assigned.
                if ((object.ReferenceEquals(this.OtherField, value) != true)) {
                    this.OtherField = value;
                    // After this notification, handlers see the dictionary instance that was just
                    // assigned.
                    this.RaisePropertyChanged("Other");
                }
            }
        }
        
        /// <summary>
        /// Handlers added here receive notifications from all seven setters in ListOfCombo and must
        /// tell them apart by PropertyName.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // The local copy makes the null check and the call act on the same delegate, even if
            // handlers are removed on another thread meanwhile.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                // Handlers run on the calling thread, in order, before the setter returns, so a
                // slow or throwing handler delays or interrupts the assignment that triggered it.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

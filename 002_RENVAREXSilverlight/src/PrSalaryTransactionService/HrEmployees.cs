/*
 * Holds one employee record that a Silverlight client sends to and receives from a service through
 * the data contract serializer, with each private backing field exposed as a public property that
 * the serializer reads and writes by name. Every setter compares the incoming value with the
 * stored one. Only when they differ does it store the value and call RaisePropertyChanged with the
 * property's own name, which fires PropertyChanged for bound controls or other listeners. Nullable
 * numbers are compared with Equals, while strings and collections are compared by reference, so
 * the two groups decide "changed" in different ways. No constructor or initializer sets any field,
 * so a new instance starts with every value null, child collections included, and no setter checks
 * ranges or formats.
 */
namespace RENVAREX.Silverlight.PrSalaryTransactionService {
    /// <remarks/>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="HrEmployees", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.HR")]
    public class HrEmployees : object, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// These fields are the object's only state. The DataMember attributes sit on the
        /// properties, not on the fields, so the serializer reads and writes each field through its
        /// getter and setter. A value arriving from the service therefore goes through the same
        /// compare-then-notify path as an assignment made by a caller. Nothing here gives any field
        /// a starting value, so each one starts as null.
        /// </summary>
        private System.Nullable<decimal> Acc_IdField;
        
        /// <summary>
        /// For nullable decimal identifiers such as this one, null is the only "not set" marker;
        /// zero is a separate, real value. A caller that needs to know whether an id was supplied
        /// must test HasValue rather than compare with 0.
        /// </summary>
        private System.Nullable<decimal> Area_IdField;

        /// <summary>
        /// Area_Id_TempField is stored separately from Area_IdField. Writing one never touches the
        /// other, so any copying between a plain member and its _Temp counterpart has to be done by
        /// the caller.
        /// </summary>
        private System.Nullable<decimal> Area_Id_TempField;

        /// <summary>
        /// Flag-style members are plain nullable ints. The type accepts null and any int, not only
        /// 0 and 1, and nothing in this class narrows that range, so the meaning of each number is
        /// decided outside this class.
        /// </summary>
        private System.Nullable<int> Attendance_FlagField;

        /// <summary>
        /// Text members like this one keep exactly the string that was assigned or deserialized.
        /// Null and the empty string stay distinct values, and nothing trims whitespace or changes
        /// case.
        /// </summary>
        private string Bank_BranchField;

        private System.Nullable<decimal> Bank_IdField;

        /// <summary>
        /// Boss_IdField, Boss_NameField and Boss_NumField are three independent fields. Assigning
        /// one never refreshes the other two, so a caller that changes Boss_Id and needs the name
        /// and number to match must set all three itself.
        /// </summary>
        private System.Nullable<decimal> Boss_IdField;

        private string Boss_NameField;

        private string Boss_NumField;

        private System.Nullable<decimal> Branch_IdField;

        private System.Nullable<decimal> Com_Id_GenderField;

        private System.Nullable<decimal> Com_Id_SocietyField;

        private System.Nullable<decimal> Cost_Center_IdField;

        private System.Nullable<decimal> Country_IdField;

        /// <summary>
        /// Country_IdField, Country_Id_NationalityField and Country_Id_TempField each hold their
        /// own value and are serialized under their own member names. Nothing keeps them equal, so
        /// they can disagree freely.
        /// </summary>
        private System.Nullable<decimal> Country_Id_NationalityField;

        private System.Nullable<decimal> Country_Id_TempField;

        /// <summary>
        /// Dates in this class are kept as strings and are never parsed here, so any text is
        /// accepted, and ordering them as strings depends on the text format. For example, an
        /// ordinal comparison puts "10/1" before "9/1" because the character '1' sorts before '9'.
        /// A caller that needs date order or date arithmetic must parse the text first.
        /// </summary>
        private string Creation_DateField;

        private System.Nullable<decimal> Cty_IdField;

        private System.Nullable<decimal> Cty_Id_TempField;

        private System.Nullable<decimal> Dep_IdField;

        private string Emp_Account_NumField;

        private string Emp_Birth_DateField;

        private string Emp_Birth_PlaceField;

        private string Emp_Contract_NumField;

        private string Emp_EmailField;

        private string Emp_Email_TempField;

        private string Emp_Fax_NumField;

        private string Emp_Fax_Num_TempField;

        private string Emp_Home_NumberField;

        private string Emp_Home_Number_TempField;

        /// <summary>
        /// Emp_IdField is numeric, while Emp_NumField further down is text. They are separate
        /// values, and neither is derived from the other anywhere in this class.
        /// </summary>
        private System.Nullable<decimal> Emp_IdField;

        private string Emp_Id_End_DateField;

        private string Emp_Id_NumField;

        private string Emp_Id_PlaceField;

        private string Emp_Id_Start_DateField;

        private System.Nullable<int> Emp_Insur_FlagField;

        private string Emp_License_End_DateField;

        private System.Nullable<decimal> Emp_License_Grade_IdField;

        private string Emp_License_NumField;

        private string Emp_License_PlaceField;

        private string Emp_License_Start_DateField;

        /// <summary>
        /// The Emp_Lisence_* fields form a second group beside the Emp_License_* fields above, each
        /// field with its own serialized member name. The two groups share no storage, so a value
        /// written to Emp_License_Num cannot be read through Emp_Lisence_Num, and the reverse also
        /// holds. Both groups travel in the message independently.
        /// </summary>
        private string Emp_Lisence_End_DateField;

        private string Emp_Lisence_NumField;

        private string Emp_Lisence_PlaceField;

        private string Emp_Lisence_Start_DateField;

        private string Emp_Married_DateField;

        private System.Nullable<int> Emp_Medical_CheckupField;

        private string Emp_Name_AField;

        private string Emp_Name_EField;

        private string Emp_National_NumField;

        private string Emp_NumField;

        private System.Nullable<int> Emp_OvertimeField;

        private string Emp_Passport_End_DateField;

        private string Emp_Passport_NumField;

        private string Emp_Passport_PlaceField;

        private string Emp_Passport_Start_DateField;

        private string Emp_Po_BoxField;

        private string Emp_Po_Box_TempField;

        private string Emp_Postal_CodeField;

        private string Emp_Postal_Code_TempField;

        private string Emp_Residence_ExpiryField;

        private string Emp_Residence_IssueField;

        private string Emp_Residence_NumField;

        private string Emp_Socials_NumField;

        private string Emp_StreetField;

        private string Emp_Street_TempField;

        private string Emp_Tax_NumField;

        private string Emp_Tel_Num1Field;

        private string Emp_Tel_Num1_TempField;

        private string Emp_Tel_Num2Field;

        private string Emp_Tel_Num2_TempField;

        private System.Nullable<decimal> Emp_Type_IdField;

        private string Emp_Wife_HusbandField;

        private string Emp_Work_DateField;

        private string Emp_Work_Date_NoteField;

        private string Emp_Work_End_DateField;

        private string Emp_Work_End_Date_NoteField;

        private string Emp_Work_Permit_ExpiryField;

        private string Emp_Work_Permit_IssueField;

        private string Emp_Work_Permit_NumField;

        private System.Nullable<int> Enabled_FlagField;

        private string Fixing_DateField;

        private string Health_CertificateField;

        private string Health_Certificate_Date_FromField;

        private string Health_Certificate_Date_ToField;

        /// <summary>
        /// Insurance_NumField is a nullable int, not a string, so it holds only whole numbers from
        /// -2,147,483,648 to 2,147,483,647. It cannot keep leading zeros: text such as "007" that a
        /// caller converts to int is stored as 7 and comes back as "7" when formatted.
        /// </summary>
        private System.Nullable<int> Insurance_NumField;

        private System.Nullable<decimal> Job_Desc_IdField;

        private System.Nullable<decimal> Job_IdField;

        private System.Nullable<decimal> Lang_IdField;

        private System.Nullable<decimal> Lang_Level_IdField;

        /// <summary>
        /// Leave_BalanceField is a nullable int, so it cannot hold fractions. A caller converting
        /// from decimal with a cast loses the fractional part, because (int)2.5m gives 2.
        /// </summary>
        private System.Nullable<int> Leave_BalanceField;

        /// <summary>
        /// These list fields start as null, because no code in this class creates a collection. Any
        /// code that enumerates or adds to one must first check for null or assign a new
        /// ObservableCollection through the property.
        /// </summary>
        private System.Collections.ObjectModel.ObservableCollection<HrEmpBooksPunishs> ListHrEmpBooksPunishsField;

        private System.Collections.ObjectModel.ObservableCollection<HrEmpBooksThanks> ListHrEmpBooksThanksField;

        private System.Collections.ObjectModel.ObservableCollection<HrEmpChildren> ListHrEmpChildrenField;

        private System.Collections.ObjectModel.ObservableCollection<HrEmpDepartments> ListHrEmpDepartmentsField;

        private System.Collections.ObjectModel.ObservableCollection<HrEmpLanguages> ListHrEmpLanguagesField;

        private System.Collections.ObjectModel.ObservableCollection<HrEmpRelatives> ListHrEmpRelativesField;

        private System.Collections.ObjectModel.ObservableCollection<HrEmpShifts> ListHrEmpShiftsField;

        private System.Collections.ObjectModel.ObservableCollection<HrEmpTraining> ListHrEmpTrainingField;

        private System.Collections.ObjectModel.ObservableCollection<HrExperiences> ListHrExperiencesField;

        private System.Collections.ObjectModel.ObservableCollection<HrQualifications> ListHrQualificationsField;

        private System.Collections.ObjectModel.ObservableCollection<HrVacBalance> ListHrVacBalancesField;

        private string Medical_Insur_Date_FromField;

        private string Medical_Insur_Date_ToField;

        /// <summary>
        /// Month_BeginField accepts any int or null. No setter limits it to a calendar range, so
        /// values such as 0 or 13 are stored and serialized unchanged.
        /// </summary>
        private System.Nullable<int> Month_BeginField;

        private System.Nullable<int> Not_Calc_Absent_In_SalryField;

        /// <summary>
        /// OT_PercentField and Salary_AmountField are doubles, while most other numeric members are
        /// decimals. Doubles store binary fractions, so a value such as 0.1 is held only
        /// approximately, and exact equality between computed amounts can fail.
        /// </summary>
        private System.Nullable<double> OT_PercentField;

        private System.Nullable<int> Print_Slip_FlagField;

        private System.Nullable<decimal> Qualy_IdField;

        private string Qualy_NoteField;

        /// <summary>
        /// For example, a Salary_Amount computed as 0.1 + 0.2 is stored as 0.30000000000000004,
        /// which does not equal a literal 0.3. This matters both for the setter's change check and
        /// for any caller comparing amounts.
        /// </summary>
        private System.Nullable<double> Salary_AmountField;

        private System.Nullable<decimal> Sec_IdField;

        private System.Nullable<decimal> Shift_IdField;

        private System.Nullable<decimal> Stair_IdField;

        private System.Nullable<int> Subject_To_SsField;

        private System.Nullable<decimal> Tax_Amount_IdField;

        private System.Nullable<int> Trans_To_AccountField;

        private System.Nullable<decimal> Vac_Class_IdField;

        private System.Nullable<int> Wife_Insur_FlagField;

        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Acc_Id {
            // The getter returns the field as it is, with no default substituted for null. A
            // record that was never filled in gives null here.
            get {
                return this.Acc_IdField;
            }
            set {
                // Nullable<decimal>.Equals compares numeric value, not scale. If the field holds
                // 1.0 and 1.00 is assigned, Equals returns true and the setter returns early: the
                // field keeps 1.0 with one decimal place and no event fires. A change in trailing
                // zeros alone never reaches the field.
                if ((this.Acc_IdField.Equals(value) != true)) {
                    this.Acc_IdField = value;
                    // The field is written before the notification, so a handler that reads Acc_Id
                    // during the event already sees the new value. The string passed must match
                    // the property name exactly, because listeners and bindings match on that
                    // text.
                    this.RaisePropertyChanged("Acc_Id");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Area_Id {
            get {
                return this.Area_IdField;
            }
            set {
                if ((this.Area_IdField.Equals(value) != true)) {
                    this.Area_IdField = value;
                    this.RaisePropertyChanged("Area_Id");
                }
            }
        }

        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Area_Id_Temp {
            get {
                return this.Area_Id_TempField;
            }
            set {
                if ((this.Area_Id_TempField.Equals(value) != true)) {
                    this.Area_Id_TempField = value;
                    this.RaisePropertyChanged("Area_Id_Temp");
                }
            }
        }

        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Attendance_Flag {
            get {
                return this.Attendance_FlagField;
            }
            set {
                // For nullable ints, Equals is true only when both are null or both hold the same
                // number. Assigning 1 over 1 does nothing, while 1 over null, or 2 over 1, stores
                // the value and notifies.
                if ((this.Attendance_FlagField.Equals(value) != true)) {
                    this.Attendance_FlagField = value;
                    this.RaisePropertyChanged("Attendance_Flag");
                }
            }
        }

        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Bank_Branch {
            get {
                return this.Bank_BranchField;
            }
            set {
                // Strings are compared by reference, not by content. Two separate string instances
                // with the same text count as different, so assigning text such as "Main" built at
                // run time over an existing "Main" stores it and raises the event again. Assigning
                // the very same instance, or null over null, returns early.
                if ((object.ReferenceEquals(this.Bank_BranchField, value) != true)) {
                    this.Bank_BranchField = value;
                    // Because of the reference check above, listeners can receive this
                    // notification even when the visible text did not change. Handlers should
                    // tolerate repeated events that carry equal text.
                    this.RaisePropertyChanged("Bank_Branch");
                }
            }
        }

        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Bank_Id {
            get {
                return this.Bank_IdField;
            }
            set {
                // Equals also covers the null case: clearing Bank_Id when it is already null
                // returns early without an event. Assigning 5 after null makes Equals false, so
                // the setter stores the value and fires once.
                if ((this.Bank_IdField.Equals(value) != true)) {
                    this.Bank_IdField = value;
                    this.RaisePropertyChanged("Bank_Id");
                }
            }
        }

        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Boss_Id {
            get {
                return this.Boss_IdField;
            }
            set {
                if ((this.Boss_IdField.Equals(value) != true)) {
                    this.Boss_IdField = value;
                    this.RaisePropertyChanged("Boss_Id");
                }
            }
        }

        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Boss_Name {
            get {
                return this.Boss_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Boss_NameField, value) != true)) {
                    this.Boss_NameField = value;
                    this.RaisePropertyChanged("Boss_Name");
                }
            }
        }

        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Boss_Num {
            get {
                return this.Boss_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Boss_NumField, value) != true)) {
                    this.Boss_NumField = value;
                    this.RaisePropertyChanged("Boss_Num");
                }
            }
        }

        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Branch_Id {
            get {
                return this.Branch_IdField;
            }
            set {
                if ((this.Branch_IdField.Equals(value) != true)) {
                    this.Branch_IdField = value;
                    this.RaisePropertyChanged("Branch_Id");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_Gender {
            get {
                return this.Com_Id_GenderField;
            }
            set {
                if ((this.Com_Id_GenderField.Equals(value) != true)) {
                    this.Com_Id_GenderField = value;
                    this.RaisePropertyChanged("Com_Id_Gender");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Com_Id_Society {
            get {
                return this.Com_Id_SocietyField;
            }
            set {
                if ((this.Com_Id_SocietyField.Equals(value) != true)) {
                    this.Com_Id_SocietyField = value;
                    this.RaisePropertyChanged("Com_Id_Society");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cost_Center_Id {
            get {
                return this.Cost_Center_IdField;
            }
            set {
                if ((this.Cost_Center_IdField.Equals(value) != true)) {
                    this.Cost_Center_IdField = value;
                    this.RaisePropertyChanged("Cost_Center_Id");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Country_Id {
            get {
                return this.Country_IdField;
            }
            set {
                // Going from a value to null counts as a change just like going from null to a
                // value. HasValue differs between the two, so Equals returns false and the setter
                // stores and notifies in both directions.
                if ((this.Country_IdField.Equals(value) != true)) {
                    this.Country_IdField = value;
                    this.RaisePropertyChanged("Country_Id");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Country_Id_Nationality {
            get {
                return this.Country_Id_NationalityField;
            }
            set {
                if ((this.Country_Id_NationalityField.Equals(value) != true)) {
                    this.Country_Id_NationalityField = value;
                    this.RaisePropertyChanged("Country_Id_Nationality");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Country_Id_Temp {
            get {
                return this.Country_Id_TempField;
            }
            set {
                if ((this.Country_Id_TempField.Equals(value) != true)) {
                    this.Country_Id_TempField = value;
                    this.RaisePropertyChanged("Country_Id_Temp");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Creation_Date {
            get {
                return this.Creation_DateField;
            }
            set {
                // The date text is stored exactly as given. The setter does not check that it
                // parses as a date, so an empty string or any other text is accepted and sent to
                // the service as it is.
                if ((object.ReferenceEquals(this.Creation_DateField, value) != true)) {
                    this.Creation_DateField = value;
                    this.RaisePropertyChanged("Creation_Date");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cty_Id {
            get {
                return this.Cty_IdField;
            }
            set {
                if ((this.Cty_IdField.Equals(value) != true)) {
                    this.Cty_IdField = value;
                    this.RaisePropertyChanged("Cty_Id");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Cty_Id_Temp {
            get {
                return this.Cty_Id_TempField;
            }
            set {
                if ((this.Cty_Id_TempField.Equals(value) != true)) {
                    this.Cty_Id_TempField = value;
                    this.RaisePropertyChanged("Cty_Id_Temp");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Dep_Id {
            get {
                return this.Dep_IdField;
            }
            set {
                if ((this.Dep_IdField.Equals(value) != true)) {
                    this.Dep_IdField = value;
                    this.RaisePropertyChanged("Dep_Id");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Emp_Account_Num {
            get {
                return this.Emp_Account_NumField;
            }
            set {
                // Nothing trims or normalizes this text. " 123" and "123" are different values
                // here, and both pass through to the service unchanged.
                if ((object.ReferenceEquals(this.Emp_Account_NumField, value) != true)) {
                    this.Emp_Account_NumField = value;
                    this.RaisePropertyChanged("Emp_Account_Num");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Emp_Birth_Date {
            get {
                return this.Emp_Birth_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Emp_Birth_DateField, value) != true)) {
                    this.Emp_Birth_DateField = value;
                    this.RaisePropertyChanged("Emp_Birth_Date");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Emp_Birth_Place {
            get {
                return this.Emp_Birth_PlaceField;
            }
            set {
                if ((object.ReferenceEquals(this.Emp_Birth_PlaceField, value) != true)) {
                    this.Emp_Birth_PlaceField = value;
                    this.RaisePropertyChanged("Emp_Birth_Place");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Emp_Contract_Num {
            get {
                return this.Emp_Contract_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Emp_Contract_NumField, value) != true)) {
                    this.Emp_Contract_NumField = value;
                    this.RaisePropertyChanged("Emp_Contract_Num");
                }
            }
        }

        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Emp_Email {
            get {
                return this.Emp_EmailField;
            }
            set {
                // Emp_Email and Emp_Email_Temp are separate members. Setting this one raises an
                // event only for "Emp_Email", so a binding to Emp_Email_Temp is not refreshed.
                if ((object.ReferenceEquals(this.Emp_EmailField, value) != true)) {
                    this.Emp_EmailField = value;
                    this.RaisePropertyChanged("Emp_Email");
                }
            }
        }

        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Emp_Email_Temp {
            get {
                return this.Emp_Email_TempField;
            }
            set {
                if ((object.ReferenceEquals(this.Emp_Email_TempField, value) != true)) {
                    this.Emp_Email_TempField = value;
                    this.RaisePropertyChanged("Emp_Email_Temp");
                }
            }
        }

        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Emp_Fax_Num {
            get {
                return this.Emp_Fax_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Emp_Fax_NumField, value) != true)) {
                    this.Emp_Fax_NumField = value;
                    this.RaisePropertyChanged("Emp_Fax_Num");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Emp_Fax_Num_Temp {
            get {
                return this.Emp_Fax_Num_TempField;
            }
            set {
                if ((object.ReferenceEquals(this.Emp_Fax_Num_TempField, value) != true)) {
                    this.Emp_Fax_Num_TempField = value;
                    this.RaisePropertyChanged("Emp_Fax_Num_Temp");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Emp_Home_Number {
            get {
                return this.Emp_Home_NumberField;
            }
            set {
                if ((object.ReferenceEquals(this.Emp_Home_NumberField, value) != true)) {
                    this.Emp_Home_NumberField = value;
                    this.RaisePropertyChanged("Emp_Home_Number");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Emp_Home_Number_Temp {
            get {
                return this.Emp_Home_Number_TempField;
            }
            set {
                if ((object.ReferenceEquals(this.Emp_Home_Number_TempField, value) != true)) {
                    this.Emp_Home_Number_TempField = value;
                    this.RaisePropertyChanged("Emp_Home_Number_Temp");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Emp_Id {
            get {
                return this.Emp_IdField;
            }
            set {
                // Null and 0 differ here: if the field is null and 0 is assigned, HasValue
                // differs, so the setter stores 0 and fires. By contrast, 0m and 0.00m are equal,
                // so assigning one over the other does nothing.
                if ((this.Emp_IdField.Equals(value) != true)) {
                    this.Emp_IdField = value;
                    this.RaisePropertyChanged("Emp_Id");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Emp_Id_End_Date {
            get {
                return this.Emp_Id_End_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Emp_Id_End_DateField, value) != true)) {
                    this.Emp_Id_End_DateField = value;
                    this.RaisePropertyChanged("Emp_Id_End_Date");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Emp_Id_Num {
            get {
                return this.Emp_Id_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Emp_Id_NumField, value) != true)) {
                    this.Emp_Id_NumField = value;
                    this.RaisePropertyChanged("Emp_Id_Num");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Emp_Id_Place {
            get {
                return this.Emp_Id_PlaceField;
            }
            set {
                if ((object.ReferenceEquals(this.Emp_Id_PlaceField, value) != true)) {
                    this.Emp_Id_PlaceField = value;
                    this.RaisePropertyChanged("Emp_Id_Place");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Emp_Id_Start_Date {
            get {
                return this.Emp_Id_Start_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Emp_Id_Start_DateField, value) != true)) {
                    this.Emp_Id_Start_DateField = value;
                    this.RaisePropertyChanged("Emp_Id_Start_Date");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Emp_Insur_Flag {
            get {
                return this.Emp_Insur_FlagField;
            }
            set {
                // Any int is accepted, including negatives. Assigning -1 over null stores -1 and
                // raises the event, because no range check comes before the equality test.
                if ((this.Emp_Insur_FlagField.Equals(value) != true)) {
                    this.Emp_Insur_FlagField = value;
                    this.RaisePropertyChanged("Emp_Insur_Flag");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Emp_License_End_Date {
            get {
                return this.Emp_License_End_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Emp_License_End_DateField, value) != true)) {
                    this.Emp_License_End_DateField = value;
                    this.RaisePropertyChanged("Emp_License_End_Date");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Emp_License_Grade_Id {
            get {
                return this.Emp_License_Grade_IdField;
            }
            set {
                // Emp_License_Grade_Id belongs to the License group. Nothing in this class links
                // it to any Emp_Lisence_* member, so setting it changes no other property.
                if ((this.Emp_License_Grade_IdField.Equals(value) != true)) {
                    this.Emp_License_Grade_IdField = value;
                    this.RaisePropertyChanged("Emp_License_Grade_Id");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Emp_License_Num {
            get {
                return this.Emp_License_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Emp_License_NumField, value) != true)) {
                    this.Emp_License_NumField = value;
                    this.RaisePropertyChanged("Emp_License_Num");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Emp_License_Place {
            get {
                return this.Emp_License_PlaceField;
            }
            set {
                if ((object.ReferenceEquals(this.Emp_License_PlaceField, value) != true)) {
                    this.Emp_License_PlaceField = value;
                    this.RaisePropertyChanged("Emp_License_Place");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Emp_License_Start_Date {
            get {
                return this.Emp_License_Start_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Emp_License_Start_DateField, value) != true)) {
                    this.Emp_License_Start_DateField = value;
                    this.RaisePropertyChanged("Emp_License_Start_Date");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Emp_Lisence_End_Date {
            get {
                return this.Emp_Lisence_End_DateField;
            }
            set {
                // Only the name "Emp_Lisence_End_Date" is raised here. A listener bound to
                // Emp_License_End_Date hears nothing when this member changes, and the reverse is
                // also true.
                if ((object.ReferenceEquals(this.Emp_Lisence_End_DateField, value) != true)) {
                    this.Emp_Lisence_End_DateField = value;
                    this.RaisePropertyChanged("Emp_Lisence_End_Date");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Emp_Lisence_Num {
            get {
                return this.Emp_Lisence_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Emp_Lisence_NumField, value) != true)) {
                    this.Emp_Lisence_NumField = value;
                    this.RaisePropertyChanged("Emp_Lisence_Num");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Emp_Lisence_Place {
            get {
                return this.Emp_Lisence_PlaceField;
            }
            set {
                if ((object.ReferenceEquals(this.Emp_Lisence_PlaceField, value) != true)) {
                    this.Emp_Lisence_PlaceField = value;
                    this.RaisePropertyChanged("Emp_Lisence_Place");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Emp_Lisence_Start_Date {
            get {
                return this.Emp_Lisence_Start_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Emp_Lisence_Start_DateField, value) != true)) {
                    this.Emp_Lisence_Start_DateField = value;
                    this.RaisePropertyChanged("Emp_Lisence_Start_Date");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Emp_Married_Date {
            get {
                return this.Emp_Married_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Emp_Married_DateField, value) != true)) {
                    this.Emp_Married_DateField = value;
                    this.RaisePropertyChanged("Emp_Married_Date");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Emp_Medical_Checkup {
            get {
                return this.Emp_Medical_CheckupField;
            }
            set {
                if ((this.Emp_Medical_CheckupField.Equals(value) != true)) {
                    this.Emp_Medical_CheckupField = value;
                    this.RaisePropertyChanged("Emp_Medical_Checkup");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Emp_Name_A {
            get {
                return this.Emp_Name_AField;
            }
            set {
                // Emp_Name_A and Emp_Name_E are stored independently. Updating one leaves the
                // other as it was, so it can remain null or out of date until it is assigned.
                if ((object.ReferenceEquals(this.Emp_Name_AField, value) != true)) {
                    this.Emp_Name_AField = value;
                    this.RaisePropertyChanged("Emp_Name_A");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Emp_Name_E {
            get {
                return this.Emp_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Emp_Name_EField, value) != true)) {
                    this.Emp_Name_EField = value;
                    this.RaisePropertyChanged("Emp_Name_E");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Emp_National_Num {
            get {
                return this.Emp_National_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Emp_National_NumField, value) != true)) {
                    this.Emp_National_NumField = value;
                    this.RaisePropertyChanged("Emp_National_Num");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Emp_Num {
            get {
                return this.Emp_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Emp_NumField, value) != true)) {
                    this.Emp_NumField = value;
                    this.RaisePropertyChanged("Emp_Num");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Emp_Overtime {
            get {
                return this.Emp_OvertimeField;
            }
            set {
                // Emp_Overtime is a nullable int and has no link to the double OT_Percent.
                // Changing either one leaves the other's field and its notifications unaffected.
                if ((this.Emp_OvertimeField.Equals(value) != true)) {
                    this.Emp_OvertimeField = value;
                    this.RaisePropertyChanged("Emp_Overtime");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Emp_Passport_End_Date {
            get {
                return this.Emp_Passport_End_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Emp_Passport_End_DateField, value) != true)) {
                    this.Emp_Passport_End_DateField = value;
                    this.RaisePropertyChanged("Emp_Passport_End_Date");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Emp_Passport_Num {
            get {
                return this.Emp_Passport_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Emp_Passport_NumField, value) != true)) {
                    this.Emp_Passport_NumField = value;
                    this.RaisePropertyChanged("Emp_Passport_Num");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Emp_Passport_Place {
            get {
                return this.Emp_Passport_PlaceField;
            }
            set {
                if ((object.ReferenceEquals(this.Emp_Passport_PlaceField, value) != true)) {
                    this.Emp_Passport_PlaceField = value;
                    this.RaisePropertyChanged("Emp_Passport_Place");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Emp_Passport_Start_Date {
            get {
                return this.Emp_Passport_Start_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Emp_Passport_Start_DateField, value) != true)) {
                    this.Emp_Passport_Start_DateField = value;
                    this.RaisePropertyChanged("Emp_Passport_Start_Date");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Emp_Po_Box {
            get {
                return this.Emp_Po_BoxField;
            }
            set {
                if ((object.ReferenceEquals(this.Emp_Po_BoxField, value) != true)) {
                    this.Emp_Po_BoxField = value;
                    this.RaisePropertyChanged("Emp_Po_Box");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Emp_Po_Box_Temp {
            get {
                return this.Emp_Po_Box_TempField;
            }
            set {
                if ((object.ReferenceEquals(this.Emp_Po_Box_TempField, value) != true)) {
                    this.Emp_Po_Box_TempField = value;
                    this.RaisePropertyChanged("Emp_Po_Box_Temp");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Emp_Postal_Code {
            get {
                return this.Emp_Postal_CodeField;
            }
            set {
                if ((object.ReferenceEquals(this.Emp_Postal_CodeField, value) != true)) {
                    this.Emp_Postal_CodeField = value;
                    this.RaisePropertyChanged("Emp_Postal_Code");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Emp_Postal_Code_Temp {
            get {
                return this.Emp_Postal_Code_TempField;
            }
            set {
                if ((object.ReferenceEquals(this.Emp_Postal_Code_TempField, value) != true)) {
                    this.Emp_Postal_Code_TempField = value;
                    this.RaisePropertyChanged("Emp_Postal_Code_Temp");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Emp_Residence_Expiry {
            get {
                return this.Emp_Residence_ExpiryField;
            }
            set {
                if ((object.ReferenceEquals(this.Emp_Residence_ExpiryField, value) != true)) {
                    this.Emp_Residence_ExpiryField = value;
                    this.RaisePropertyChanged("Emp_Residence_Expiry");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Emp_Residence_Issue {
            get {
                return this.Emp_Residence_IssueField;
            }
            set {
                if ((object.ReferenceEquals(this.Emp_Residence_IssueField, value) != true)) {
                    this.Emp_Residence_IssueField = value;
                    this.RaisePropertyChanged("Emp_Residence_Issue");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Emp_Residence_Num {
            get {
                return this.Emp_Residence_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Emp_Residence_NumField, value) != true)) {
                    this.Emp_Residence_NumField = value;
                    this.RaisePropertyChanged("Emp_Residence_Num");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Emp_Socials_Num {
            get {
                return this.Emp_Socials_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Emp_Socials_NumField, value) != true)) {
                    this.Emp_Socials_NumField = value;
                    this.RaisePropertyChanged("Emp_Socials_Num");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Emp_Street {
            get {
                return this.Emp_StreetField;
            }
            set {
                if ((object.ReferenceEquals(this.Emp_StreetField, value) != true)) {
                    this.Emp_StreetField = value;
                    this.RaisePropertyChanged("Emp_Street");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Emp_Street_Temp {
            get {
                return this.Emp_Street_TempField;
            }
            set {
                if ((object.ReferenceEquals(this.Emp_Street_TempField, value) != true)) {
                    this.Emp_Street_TempField = value;
                    this.RaisePropertyChanged("Emp_Street_Temp");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Emp_Tax_Num {
            get {
                return this.Emp_Tax_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Emp_Tax_NumField, value) != true)) {
                    this.Emp_Tax_NumField = value;
                    this.RaisePropertyChanged("Emp_Tax_Num");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Emp_Tel_Num1 {
            get {
                return this.Emp_Tel_Num1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Emp_Tel_Num1Field, value) != true)) {
                    this.Emp_Tel_Num1Field = value;
                    this.RaisePropertyChanged("Emp_Tel_Num1");
                }
            }
        }

        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Emp_Tel_Num1_Temp {
            get {
                return this.Emp_Tel_Num1_TempField;
            }
            set {
                if ((object.ReferenceEquals(this.Emp_Tel_Num1_TempField, value) != true)) {
                    this.Emp_Tel_Num1_TempField = value;
                    this.RaisePropertyChanged("Emp_Tel_Num1_Temp");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Emp_Tel_Num2 {
            get {
                return this.Emp_Tel_Num2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Emp_Tel_Num2Field, value) != true)) {
                    this.Emp_Tel_Num2Field = value;
                    this.RaisePropertyChanged("Emp_Tel_Num2");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Emp_Tel_Num2_Temp {
            get {
                return this.Emp_Tel_Num2_TempField;
            }
            set {
                if ((object.ReferenceEquals(this.Emp_Tel_Num2_TempField, value) != true)) {
                    this.Emp_Tel_Num2_TempField = value;
                    this.RaisePropertyChanged("Emp_Tel_Num2_Temp");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Emp_Type_Id {
            get {
                return this.Emp_Type_IdField;
            }
            set {
                if ((this.Emp_Type_IdField.Equals(value) != true)) {
                    this.Emp_Type_IdField = value;
                    this.RaisePropertyChanged("Emp_Type_Id");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Emp_Wife_Husband {
            get {
                return this.Emp_Wife_HusbandField;
            }
            set {
                if ((object.ReferenceEquals(this.Emp_Wife_HusbandField, value) != true)) {
                    this.Emp_Wife_HusbandField = value;
                    this.RaisePropertyChanged("Emp_Wife_Husband");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Emp_Work_Date {
            get {
                return this.Emp_Work_DateField;
            }
            set {
                // Emp_Work_Date and Emp_Work_Date_Note are both free text with separate fields and
                // separate events. Writing a note never changes the date, and the reverse also
                // holds.
                if ((object.ReferenceEquals(this.Emp_Work_DateField, value) != true)) {
                    this.Emp_Work_DateField = value;
                    this.RaisePropertyChanged("Emp_Work_Date");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Emp_Work_Date_Note {
            get {
                return this.Emp_Work_Date_NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.Emp_Work_Date_NoteField, value) != true)) {
                    this.Emp_Work_Date_NoteField = value;
                    this.RaisePropertyChanged("Emp_Work_Date_Note");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Emp_Work_End_Date {
            get {
                return this.Emp_Work_End_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Emp_Work_End_DateField, value) != true)) {
                    this.Emp_Work_End_DateField = value;
                    this.RaisePropertyChanged("Emp_Work_End_Date");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Emp_Work_End_Date_Note {
            get {
                return this.Emp_Work_End_Date_NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.Emp_Work_End_Date_NoteField, value) != true)) {
                    this.Emp_Work_End_Date_NoteField = value;
                    this.RaisePropertyChanged("Emp_Work_End_Date_Note");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Emp_Work_Permit_Expiry {
            get {
                return this.Emp_Work_Permit_ExpiryField;
            }
            set {
                if ((object.ReferenceEquals(this.Emp_Work_Permit_ExpiryField, value) != true)) {
                    this.Emp_Work_Permit_ExpiryField = value;
                    this.RaisePropertyChanged("Emp_Work_Permit_Expiry");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Emp_Work_Permit_Issue {
            get {
                return this.Emp_Work_Permit_IssueField;
            }
            set {
                if ((object.ReferenceEquals(this.Emp_Work_Permit_IssueField, value) != true)) {
                    this.Emp_Work_Permit_IssueField = value;
                    this.RaisePropertyChanged("Emp_Work_Permit_Issue");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Emp_Work_Permit_Num {
            get {
                return this.Emp_Work_Permit_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Emp_Work_Permit_NumField, value) != true)) {
                    this.Emp_Work_Permit_NumField = value;
                    this.RaisePropertyChanged("Emp_Work_Permit_Num");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Enabled_Flag {
            get {
                return this.Enabled_FlagField;
            }
            set {
                // Enabled_Flag is stored and reported like the other nullable ints. This class
                // never reads it, so setting it changes no other member's behavior here.
                if ((this.Enabled_FlagField.Equals(value) != true)) {
                    this.Enabled_FlagField = value;
                    this.RaisePropertyChanged("Enabled_Flag");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Fixing_Date {
            get {
                return this.Fixing_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Fixing_DateField, value) != true)) {
                    this.Fixing_DateField = value;
                    this.RaisePropertyChanged("Fixing_Date");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Health_Certificate {
            get {
                return this.Health_CertificateField;
            }
            set {
                if ((object.ReferenceEquals(this.Health_CertificateField, value) != true)) {
                    this.Health_CertificateField = value;
                    this.RaisePropertyChanged("Health_Certificate");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Health_Certificate_Date_From {
            get {
                return this.Health_Certificate_Date_FromField;
            }
            set {
                if ((object.ReferenceEquals(this.Health_Certificate_Date_FromField, value) != true)) {
                    this.Health_Certificate_Date_FromField = value;
                    this.RaisePropertyChanged("Health_Certificate_Date_From");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Health_Certificate_Date_To {
            get {
                return this.Health_Certificate_Date_ToField;
            }
            set {
                if ((object.ReferenceEquals(this.Health_Certificate_Date_ToField, value) != true)) {
                    this.Health_Certificate_Date_ToField = value;
                    this.RaisePropertyChanged("Health_Certificate_Date_To");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Insurance_Num {
            get {
                return this.Insurance_NumField;
            }
            set {
                // The setter compares ints, so assigning 7 over 7 does nothing. Callers that start
                // from text must convert it themselves, and text with leading zeros ends up as the
                // same int as text without them.
                if ((this.Insurance_NumField.Equals(value) != true)) {
                    this.Insurance_NumField = value;
                    this.RaisePropertyChanged("Insurance_Num");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Job_Desc_Id {
            get {
                return this.Job_Desc_IdField;
            }
            set {
                if ((this.Job_Desc_IdField.Equals(value) != true)) {
                    this.Job_Desc_IdField = value;
                    this.RaisePropertyChanged("Job_Desc_Id");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Job_Id {
            get {
                return this.Job_IdField;
            }
            set {
                if ((this.Job_IdField.Equals(value) != true)) {
                    this.Job_IdField = value;
                    this.RaisePropertyChanged("Job_Id");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lang_Id {
            get {
                return this.Lang_IdField;
            }
            set {
                if ((this.Lang_IdField.Equals(value) != true)) {
                    this.Lang_IdField = value;
                    this.RaisePropertyChanged("Lang_Id");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Lang_Level_Id {
            get {
                return this.Lang_Level_IdField;
            }
            set {
                if ((this.Lang_Level_IdField.Equals(value) != true)) {
                    this.Lang_Level_IdField = value;
                    this.RaisePropertyChanged("Lang_Level_Id");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Leave_Balance {
            get {
                return this.Leave_BalanceField;
            }
            set {
                // Assigning 0 over null counts as a change and fires. Assigning 0 over 0 does not,
                // so a balance reset to zero twice in a row notifies only once.
                if ((this.Leave_BalanceField.Equals(value) != true)) {
                    this.Leave_BalanceField = value;
                    this.RaisePropertyChanged("Leave_Balance");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<HrEmpBooksPunishs> ListHrEmpBooksPunishs {
            // The getter returns the live collection instance, not a copy. Items added or removed
            // through it are visible to every holder of this object and are serialized with it.
            // The result may be null.
            get {
                return this.ListHrEmpBooksPunishsField;
            }
            set {
                // The check is by reference, so assigning the same collection instance again does
                // nothing. Assigning a different instance, even one with identical items, stores
                // it and notifies. Adding or removing items never reaches this setter, so those
                // edits fire no PropertyChanged here; listeners have to subscribe to the
                // collection's own CollectionChanged event instead.
                if ((object.ReferenceEquals(this.ListHrEmpBooksPunishsField, value) != true)) {
                    this.ListHrEmpBooksPunishsField = value;
                    // Once the collection is replaced, listeners that subscribed to the old
                    // instance's CollectionChanged are still attached to that old instance.
                    // Handlers reacting to this event must unhook from the old collection and hook
                    // onto the new one, or later edits will go unnoticed.
                    this.RaisePropertyChanged("ListHrEmpBooksPunishs");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<HrEmpBooksThanks> ListHrEmpBooksThanks {
            get {
                return this.ListHrEmpBooksThanksField;
            }
            set {
                if ((object.ReferenceEquals(this.ListHrEmpBooksThanksField, value) != true)) {
                    this.ListHrEmpBooksThanksField = value;
                    this.RaisePropertyChanged("ListHrEmpBooksThanks");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<HrEmpChildren> ListHrEmpChildren {
            get {
                return this.ListHrEmpChildrenField;
            }
            set {
                // Setting this property to null clears the reference and notifies, so any consumer
                // that enumerates ListHrEmpChildren after this event must handle a null value.
                if ((object.ReferenceEquals(this.ListHrEmpChildrenField, value) != true)) {
                    this.ListHrEmpChildrenField = value;
                    this.RaisePropertyChanged("ListHrEmpChildren");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<HrEmpDepartments> ListHrEmpDepartments {
            get {
                return this.ListHrEmpDepartmentsField;
            }
            set {
                if ((object.ReferenceEquals(this.ListHrEmpDepartmentsField, value) != true)) {
                    this.ListHrEmpDepartmentsField = value;
                    this.RaisePropertyChanged("ListHrEmpDepartments");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<HrEmpLanguages> ListHrEmpLanguages {
            get {
                return this.ListHrEmpLanguagesField;
            }
            set {
                if ((object.ReferenceEquals(this.ListHrEmpLanguagesField, value) != true)) {
                    this.ListHrEmpLanguagesField = value;
                    this.RaisePropertyChanged("ListHrEmpLanguages");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<HrEmpRelatives> ListHrEmpRelatives {
            get {
                return this.ListHrEmpRelativesField;
            }
            set {
                if ((object.ReferenceEquals(this.ListHrEmpRelativesField, value) != true)) {
                    this.ListHrEmpRelativesField = value;
                    this.RaisePropertyChanged("ListHrEmpRelatives");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<HrEmpShifts> ListHrEmpShifts {
            // ListHrEmpShifts and the single Shift_Id are separate members. This class does not
            // keep Shift_Id matched to any entry in the list.
            get {
                return this.ListHrEmpShiftsField;
            }
            set {
                if ((object.ReferenceEquals(this.ListHrEmpShiftsField, value) != true)) {
                    this.ListHrEmpShiftsField = value;
                    this.RaisePropertyChanged("ListHrEmpShifts");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<HrEmpTraining> ListHrEmpTraining {
            get {
                return this.ListHrEmpTrainingField;
            }
            set {
                if ((object.ReferenceEquals(this.ListHrEmpTrainingField, value) != true)) {
                    this.ListHrEmpTrainingField = value;
                    this.RaisePropertyChanged("ListHrEmpTraining");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<HrExperiences> ListHrExperiences {
            get {
                return this.ListHrExperiencesField;
            }
            set {
                if ((object.ReferenceEquals(this.ListHrExperiencesField, value) != true)) {
                    this.ListHrExperiencesField = value;
                    this.RaisePropertyChanged("ListHrExperiences");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<HrQualifications> ListHrQualifications {
            // ListHrQualifications, Qualy_Id and Qualy_Note are stored independently. Replacing
            // the list does not touch either scalar, and setting a scalar does not touch the list.
            get {
                return this.ListHrQualificationsField;
            }
            set {
                if ((object.ReferenceEquals(this.ListHrQualificationsField, value) != true)) {
                    this.ListHrQualificationsField = value;
                    this.RaisePropertyChanged("ListHrQualifications");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<HrVacBalance> ListHrVacBalances {
            // ListHrVacBalances and the scalar Vac_Class_Id are independent, and the list may be
            // null while Vac_Class_Id holds a value, or the reverse.
            get {
                return this.ListHrVacBalancesField;
            }
            set {
                if ((object.ReferenceEquals(this.ListHrVacBalancesField, value) != true)) {
                    this.ListHrVacBalancesField = value;
                    this.RaisePropertyChanged("ListHrVacBalances");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Medical_Insur_Date_From {
            get {
                return this.Medical_Insur_Date_FromField;
            }
            set {
                if ((object.ReferenceEquals(this.Medical_Insur_Date_FromField, value) != true)) {
                    this.Medical_Insur_Date_FromField = value;
                    this.RaisePropertyChanged("Medical_Insur_Date_From");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Medical_Insur_Date_To {
            get {
                return this.Medical_Insur_Date_ToField;
            }
            set {
                if ((object.ReferenceEquals(this.Medical_Insur_Date_ToField, value) != true)) {
                    this.Medical_Insur_Date_ToField = value;
                    this.RaisePropertyChanged("Medical_Insur_Date_To");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Month_Begin {
            get {
                return this.Month_BeginField;
            }
            set {
                // Any int passes the equality check and is stored, so out-of-range values are kept
                // as given and reported to listeners like any other change.
                if ((this.Month_BeginField.Equals(value) != true)) {
                    this.Month_BeginField = value;
                    this.RaisePropertyChanged("Month_Begin");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Not_Calc_Absent_In_Salry {
            get {
                return this.Not_Calc_Absent_In_SalryField;
            }
            set {
                if ((this.Not_Calc_Absent_In_SalryField.Equals(value) != true)) {
                    this.Not_Calc_Absent_In_SalryField = value;
                    this.RaisePropertyChanged("Not_Calc_Absent_In_Salry");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> OT_Percent {
            get {
                return this.OT_PercentField;
            }
            set {
                // Nullable<double>.Equals uses double.Equals, which treats NaN as equal to NaN, so
                // assigning NaN over NaN does nothing. It also treats 0.0 and -0.0 as equal, so
                // assigning -0.0 over 0.0 keeps the stored sign and raises no event.
                if ((this.OT_PercentField.Equals(value) != true)) {
                    this.OT_PercentField = value;
                    this.RaisePropertyChanged("OT_Percent");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Print_Slip_Flag {
            get {
                return this.Print_Slip_FlagField;
            }
            set {
                if ((this.Print_Slip_FlagField.Equals(value) != true)) {
                    this.Print_Slip_FlagField = value;
                    this.RaisePropertyChanged("Print_Slip_Flag");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Qualy_Id {
            get {
                return this.Qualy_IdField;
            }
            set {
                if ((this.Qualy_IdField.Equals(value) != true)) {
                    this.Qualy_IdField = value;
                    this.RaisePropertyChanged("Qualy_Id");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Qualy_Note {
            get {
                return this.Qualy_NoteField;
            }
            set {
                if ((object.ReferenceEquals(this.Qualy_NoteField, value) != true)) {
                    this.Qualy_NoteField = value;
                    this.RaisePropertyChanged("Qualy_Note");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Salary_Amount {
            get {
                return this.Salary_AmountField;
            }
            set {
                // Because double comparison is exact, tiny rounding differences count as changes.
                // Assigning 0.1 + 0.2 over a stored 0.3 makes Equals false, so the setter stores
                // 0.30000000000000004 and fires.
                if ((this.Salary_AmountField.Equals(value) != true)) {
                    this.Salary_AmountField = value;
                    this.RaisePropertyChanged("Salary_Amount");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Sec_Id {
            get {
                return this.Sec_IdField;
            }
            set {
                if ((this.Sec_IdField.Equals(value) != true)) {
                    this.Sec_IdField = value;
                    this.RaisePropertyChanged("Sec_Id");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Shift_Id {
            get {
                return this.Shift_IdField;
            }
            set {
                if ((this.Shift_IdField.Equals(value) != true)) {
                    this.Shift_IdField = value;
                    this.RaisePropertyChanged("Shift_Id");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Stair_Id {
            get {
                return this.Stair_IdField;
            }
            set {
                if ((this.Stair_IdField.Equals(value) != true)) {
                    this.Stair_IdField = value;
                    this.RaisePropertyChanged("Stair_Id");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Subject_To_Ss {
            get {
                return this.Subject_To_SsField;
            }
            set {
                // Subject_To_Ss follows the same nullable-int rule as the other flags. Only a
                // different number, or a switch between null and a number, stores the value and
                // fires.
                if ((this.Subject_To_SsField.Equals(value) != true)) {
                    this.Subject_To_SsField = value;
                    this.RaisePropertyChanged("Subject_To_Ss");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Tax_Amount_Id {
            get {
                return this.Tax_Amount_IdField;
            }
            set {
                if ((this.Tax_Amount_IdField.Equals(value) != true)) {
                    this.Tax_Amount_IdField = value;
                    this.RaisePropertyChanged("Tax_Amount_Id");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Trans_To_Account {
            get {
                return this.Trans_To_AccountField;
            }
            set {
                // Trans_To_Account is stored and reported only. Nothing in this class reads it or
                // makes any other member depend on it.
                if ((this.Trans_To_AccountField.Equals(value) != true)) {
                    this.Trans_To_AccountField = value;
                    this.RaisePropertyChanged("Trans_To_Account");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Vac_Class_Id {
            get {
                return this.Vac_Class_IdField;
            }
            set {
                if ((this.Vac_Class_IdField.Equals(value) != true)) {
                    this.Vac_Class_IdField = value;
                    this.RaisePropertyChanged("Vac_Class_Id");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Wife_Insur_Flag {
            get {
                return this.Wife_Insur_FlagField;
            }
            set {
                // This is the last property. Like the rest, it writes its field before calling
                // RaisePropertyChanged, so the stored value is already current if a handler
                // throws.
                if ((this.Wife_Insur_FlagField.Equals(value) != true)) {
                    this.Wife_Insur_FlagField = value;
                    this.RaisePropertyChanged("Wife_Insur_Flag");
                }
            }
        }
        
        /// <summary>
        /// A field-like event: each handler added here is held by a strong reference from this
        /// object until it is removed. While it is attached, the subscriber lives at least as long
        /// as this record.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Protected so that a derived type can raise notifications, and every setter funnels
        /// through it. Each call passes the member name as a string; passing a name that matches no
        /// property raises an event that no binding responds to.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // The delegate is copied to a local first, so that a handler removed on another thread
            // between the null check and the call cannot leave a null delegate to invoke.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // With no subscribers the method does nothing. Setters called before anything
            // subscribes, for example while the serializer fills the object, just store their
            // values.
            if ((propertyChanged != null)) {
                // A new event args object is created on every call. Handlers run synchronously,
                // one after another, on the thread that called the setter. If a handler throws,
                // the exception leaves the setter, but the field has already been updated.
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

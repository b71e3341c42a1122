/*
 * Defines the RepReportsSettingD, DeletedEntityInfo and RepReportsImages data contracts.
 * DataContractSerializer matches them by their contract Name and Namespace strings rather than by
 * class name. Every exposed property is a DataMember whose setter compares the new value with the
 * stored field, assigns only on a difference, and then calls its class's RaisePropertyChanged with
 * the property name written as a string literal. Strings and byte arrays are compared by
 * reference, while nullable numbers, decimals and chars go through Equals. That split decides
 * which assignments listeners hear about. Each class keeps its own event and raiser and shares no
 * state with the others.
 */
namespace RENVAREX.Silverlight.RepSettingService {
    using System.Runtime.Serialization;
    using System;
    
    
    /// <summary>
    /// No member here sets Order, so DataContractSerializer writes the members in ordinal
    /// alphabetical order of their names, whatever their declaration order. Rep_Set_Id sorts ahead
    /// of the Repd_ names because the underscore comes before 'd'. No member sets IsRequired
    /// either, so an element the sender omits leaves the default: null for nullable and string
    /// members, '\0' for the char member.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RepReportsSettingD", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.Setting")]
    public class RepReportsSettingD : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// The backing fields carry no attributes and are not serialized directly. The serializer
        /// reads and writes through the properties, so deserialization runs every setter, including
        /// its change check and its call to RaisePropertyChanged.
        /// </summary>
        private System.Nullable<decimal> Rep_Set_IdField;
        
        private System.Nullable<double> Repd_Set_AdditionField;
        
        private string Repd_Set_Appear_InField;
        
        private string Repd_Set_Col_AlignmentField;
        
        private string Repd_Set_Col_In_Db_AField;
        
        private string Repd_Set_Col_In_Db_EField;
        
        /// <summary>
        /// Unlike every other member of this class, this one is a non-nullable value type, so it
        /// has no "unset" state. A fresh instance, or one deserialized without this element, holds
        /// '\0'.
        /// </summary>
        private char Repd_Set_Col_Run_DirectionField;
        
        private System.Nullable<int> Repd_Set_Col_VisiableField;
        
        private System.Nullable<double> Repd_Set_Col_WidthField;
        
        private System.Nullable<int> Repd_Set_Digit_FormatField;
        
        private string Repd_Set_Display_Name_AField;
        
        private string Repd_Set_Display_Name_EField;
        
        private string Repd_Set_Feild_TypeField;
        
        private string Repd_Set_Font_NameField;
        
        private System.Nullable<double> Repd_Set_Font_SizeField;
        
        private string Repd_Set_Font_StyleField;
        
        private string Repd_Set_Has_BackgroundField;
        
        private string Repd_Set_Header_FooterField;
        
        /// <summary>
        /// Repd_Set_Id and Rep_Set_Id differ by one letter but are separate nullable decimals with
        /// separate serialized names. Setting one never affects the other.
        /// </summary>
        private System.Nullable<decimal> Repd_Set_IdField;
        
        private System.Nullable<int> Repd_Set_Is_Auto_Col_SizeField;
        
        private System.Nullable<int> Repd_Set_Is_BorderField;
        
        private System.Nullable<int> Repd_Set_Is_New_LineField;
        
        private string Repd_Set_Is_ReferenceField;
        
        private System.Nullable<int> Repd_Set_Is_SummationField;
        
        private System.Nullable<int> Repd_Set_Is_Summation_AllField;
        
        private System.Nullable<double> Repd_Set_Is_Summation_Font_SizeField;
        
        private System.Nullable<double> Repd_Set_Leading_Othere_LinesField;
        
        private string Repd_Set_New_Table_ConditionField;
        
        private System.Nullable<double> Repd_Set_Padding_BottomField;
        
        private System.Nullable<double> Repd_Set_Padding_LeftField;
        
        private System.Nullable<double> Repd_Set_Padding_RightField;
        
        private System.Nullable<double> Repd_Set_Padding_TopField;
        
        private System.Nullable<int> Repd_Set_SerialField;
        
        private System.Nullable<double> Repd_Set_Table_Header_Font_SizeField;
        
        private System.Nullable<double> Repd_Set_Vertical_AdditionField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Rep_Set_Id {
            get {
                return this.Rep_Set_IdField;
            }
            set {
                // Nullable<decimal>.Equals compares numeric value and ignores scale. With 2.0m
                // stored, assigning 2.00m counts as no change, so the field keeps 2.0m and no
                // event fires. Null over null is also skipped, while 2.0m over null fires.
                if ((this.Rep_Set_IdField.Equals(value) != true)) {
                    this.Rep_Set_IdField = value;
                    this.RaisePropertyChanged("Rep_Set_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Repd_Set_Addition {
            get {
                return this.Repd_Set_AdditionField;
            }
            set {
                // Nullable<double>.Equals uses double.Equals, which treats NaN as equal to NaN and
                // 0.0 as equal to -0.0. Storing NaN over NaN, or -0.0 over 0.0, is therefore
                // skipped: the old value stays and nothing is raised.
                if ((this.Repd_Set_AdditionField.Equals(value) != true)) {
                    this.Repd_Set_AdditionField = value;
                    this.RaisePropertyChanged("Repd_Set_Addition");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Repd_Set_Appear_In {
            get {
                return this.Repd_Set_Appear_InField;
            }
            set {
                // The test compares references, not string content. A new string instance with the
                // same characters as the stored one is still assigned and still raises
                // Repd_Set_Appear_In. Assigning the very same instance, or null over null, does
                // nothing. Callers that want to avoid redundant notifications must compare the
                // text themselves before setting.
                if ((object.ReferenceEquals(this.Repd_Set_Appear_InField, value) != true)) {
                    this.Repd_Set_Appear_InField = value;
                    this.RaisePropertyChanged("Repd_Set_Appear_In");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Repd_Set_Col_Alignment {
            get {
                return this.Repd_Set_Col_AlignmentField;
            }
            set {
                if ((object.ReferenceEquals(this.Repd_Set_Col_AlignmentField, value) != true)) {
                    this.Repd_Set_Col_AlignmentField = value;
                    this.RaisePropertyChanged("Repd_Set_Col_Alignment");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Repd_Set_Col_In_Db_A {
            get {
                return this.Repd_Set_Col_In_Db_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Repd_Set_Col_In_Db_AField, value) != true)) {
                    this.Repd_Set_Col_In_Db_AField = value;
                    // The literal passed here must stay identical to the property name. Listeners
                    // match on this text, so renaming the property without changing the literal
                    // leaves them waiting for a name that is never raised.
                    this.RaisePropertyChanged("Repd_Set_Col_In_Db_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Repd_Set_Col_In_Db_E {
            get {
                return this.Repd_Set_Col_In_Db_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Repd_Set_Col_In_Db_EField, value) != true)) {
                    this.Repd_Set_Col_In_Db_EField = value;
                    this.RaisePropertyChanged("Repd_Set_Col_In_Db_E");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public char Repd_Set_Col_Run_Direction {
            get {
                return this.Repd_Set_Col_Run_DirectionField;
            }
            set {
                // char.Equals compares the exact UTF-16 code unit, so assigning 'a' over 'A'
                // counts as a change and raises. Assigning '\0' to a fresh instance is skipped
                // because the field already holds '\0'.
                if ((this.Repd_Set_Col_Run_DirectionField.Equals(value) != true)) {
                    this.Repd_Set_Col_Run_DirectionField = value;
                    this.RaisePropertyChanged("Repd_Set_Col_Run_Direction");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Repd_Set_Col_Visiable {
            get {
                return this.Repd_Set_Col_VisiableField;
            }
            set {
                // Nullable<int>.Equals treats only two nulls, or two equal values, as the same. So
                // 0 over null fires, null over 0 fires, and 1 over 1 is skipped.
                if ((this.Repd_Set_Col_VisiableField.Equals(value) != true)) {
                    this.Repd_Set_Col_VisiableField = value;
                    this.RaisePropertyChanged("Repd_Set_Col_Visiable");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Repd_Set_Col_Width {
            get {
                return this.Repd_Set_Col_WidthField;
            }
            set {
                // Equality on doubles is exact. Replacing 10.0 with 10.000000001 counts as a
                // change and raises, even if both would display alike.
                if ((this.Repd_Set_Col_WidthField.Equals(value) != true)) {
                    this.Repd_Set_Col_WidthField = value;
                    this.RaisePropertyChanged("Repd_Set_Col_Width");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Repd_Set_Digit_Format {
            get {
                return this.Repd_Set_Digit_FormatField;
            }
            set {
                if ((this.Repd_Set_Digit_FormatField.Equals(value) != true)) {
                    this.Repd_Set_Digit_FormatField = value;
                    this.RaisePropertyChanged("Repd_Set_Digit_Format");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Repd_Set_Display_Name_A {
            get {
                return this.Repd_Set_Display_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Repd_Set_Display_Name_AField, value) != true)) {
                    this.Repd_Set_Display_Name_AField = value;
                    this.RaisePropertyChanged("Repd_Set_Display_Name_A");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Repd_Set_Display_Name_E {
            get {
                return this.Repd_Set_Display_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Repd_Set_Display_Name_EField, value) != true)) {
                    this.Repd_Set_Display_Name_EField = value;
                    this.RaisePropertyChanged("Repd_Set_Display_Name_E");
                }
            }
        }
        
        /// <summary>
        /// DataMember sets no Name here, so the property name is also the serialized element name.
        /// Renaming this property would rename its element, and values sent under the current name
        /// would no longer be read into it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Repd_Set_Feild_Type {
            get {
                return this.Repd_Set_Feild_TypeField;
            }
            set {
                if ((object.ReferenceEquals(this.Repd_Set_Feild_TypeField, value) != true)) {
                    this.Repd_Set_Feild_TypeField = value;
                    this.RaisePropertyChanged("Repd_Set_Feild_Type");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Repd_Set_Font_Name {
            get {
                return this.Repd_Set_Font_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Repd_Set_Font_NameField, value) != true)) {
                    this.Repd_Set_Font_NameField = value;
                    this.RaisePropertyChanged("Repd_Set_Font_Name");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Repd_Set_Font_Size {
            get {
                return this.Repd_Set_Font_SizeField;
            }
            set {
                if ((this.Repd_Set_Font_SizeField.Equals(value) != true)) {
                    // Font size uses the same nullable double check as the other double members. A
                    // value computed by arithmetic, such as 0.1 + 0.2, is not equal to a stored
                    // 0.3, so it is stored again and raises.
                    this.Repd_Set_Font_SizeField = value;
                    this.RaisePropertyChanged("Repd_Set_Font_Size");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Repd_Set_Font_Style {
            get {
                return this.Repd_Set_Font_StyleField;
            }
            set {
                if ((object.ReferenceEquals(this.Repd_Set_Font_StyleField, value) != true)) {
                    this.Repd_Set_Font_StyleField = value;
                    this.RaisePropertyChanged("Repd_Set_Font_Style");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Repd_Set_Has_Background {
            get {
                return this.Repd_Set_Has_BackgroundField;
            }
            set {
                if ((object.ReferenceEquals(this.Repd_Set_Has_BackgroundField, value) != true)) {
                    this.Repd_Set_Has_BackgroundField = value;
                    this.RaisePropertyChanged("Repd_Set_Has_Background");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Repd_Set_Header_Footer {
            get {
                return this.Repd_Set_Header_FooterField;
            }
            set {
                if ((object.ReferenceEquals(this.Repd_Set_Header_FooterField, value) != true)) {
                    this.Repd_Set_Header_FooterField = value;
                    this.RaisePropertyChanged("Repd_Set_Header_Footer");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Repd_Set_Id {
            get {
                return this.Repd_Set_IdField;
            }
            set {
                // Same scale rule as Rep_Set_Id: a stored 7m followed by 7.000m is skipped and
                // keeps 7m. Any code that reads this value's scale sees the first one assigned.
                if ((this.Repd_Set_IdField.Equals(value) != true)) {
                    this.Repd_Set_IdField = value;
                    this.RaisePropertyChanged("Repd_Set_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Repd_Set_Is_Auto_Col_Size {
            get {
                return this.Repd_Set_Is_Auto_Col_SizeField;
            }
            set {
                if ((this.Repd_Set_Is_Auto_Col_SizeField.Equals(value) != true)) {
                    this.Repd_Set_Is_Auto_Col_SizeField = value;
                    this.RaisePropertyChanged("Repd_Set_Is_Auto_Col_Size");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Repd_Set_Is_Border {
            get {
                return this.Repd_Set_Is_BorderField;
            }
            set {
                if ((this.Repd_Set_Is_BorderField.Equals(value) != true)) {
                    this.Repd_Set_Is_BorderField = value;
                    this.RaisePropertyChanged("Repd_Set_Is_Border");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Repd_Set_Is_New_Line {
            get {
                return this.Repd_Set_Is_New_LineField;
            }
            set {
                if ((this.Repd_Set_Is_New_LineField.Equals(value) != true)) {
                    this.Repd_Set_Is_New_LineField = value;
                    this.RaisePropertyChanged("Repd_Set_Is_New_Line");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Repd_Set_Is_Reference {
            get {
                return this.Repd_Set_Is_ReferenceField;
            }
            set {
                // This Is_ member is a string, unlike the nullable int Is_ members around it. It
                // follows the reference check, and an omitted element leaves it null rather than a
                // number.
                if ((object.ReferenceEquals(this.Repd_Set_Is_ReferenceField, value) != true)) {
                    this.Repd_Set_Is_ReferenceField = value;
                    this.RaisePropertyChanged("Repd_Set_Is_Reference");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Repd_Set_Is_Summation {
            get {
                return this.Repd_Set_Is_SummationField;
            }
            set {
                if ((this.Repd_Set_Is_SummationField.Equals(value) != true)) {
                    this.Repd_Set_Is_SummationField = value;
                    this.RaisePropertyChanged("Repd_Set_Is_Summation");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Repd_Set_Is_Summation_All {
            get {
                return this.Repd_Set_Is_Summation_AllField;
            }
            set {
                if ((this.Repd_Set_Is_Summation_AllField.Equals(value) != true)) {
                    this.Repd_Set_Is_Summation_AllField = value;
                    this.RaisePropertyChanged("Repd_Set_Is_Summation_All");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Repd_Set_Is_Summation_Font_Size {
            get {
                return this.Repd_Set_Is_Summation_Font_SizeField;
            }
            set {
                if ((this.Repd_Set_Is_Summation_Font_SizeField.Equals(value) != true)) {
                    // Although its name begins with Is_, this member is a nullable double. Its
                    // setter therefore follows the double rules, including NaN being treated as
                    // equal to NaN.
                    this.Repd_Set_Is_Summation_Font_SizeField = value;
                    this.RaisePropertyChanged("Repd_Set_Is_Summation_Font_Size");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Repd_Set_Leading_Othere_Lines {
            get {
                return this.Repd_Set_Leading_Othere_LinesField;
            }
            set {
                if ((this.Repd_Set_Leading_Othere_LinesField.Equals(value) != true)) {
                    this.Repd_Set_Leading_Othere_LinesField = value;
                    this.RaisePropertyChanged("Repd_Set_Leading_Othere_Lines");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Repd_Set_New_Table_Condition {
            get {
                return this.Repd_Set_New_Table_ConditionField;
            }
            set {
                if ((object.ReferenceEquals(this.Repd_Set_New_Table_ConditionField, value) != true)) {
                    // Reference check again. Assigning a string built at run time that spells the
                    // same text as the stored one still stores the new instance and raises
                    // Repd_Set_New_Table_Condition.
                    this.Repd_Set_New_Table_ConditionField = value;
                    this.RaisePropertyChanged("Repd_Set_New_Table_Condition");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Repd_Set_Padding_Bottom {
            get {
                return this.Repd_Set_Padding_BottomField;
            }
            set {
                if ((this.Repd_Set_Padding_BottomField.Equals(value) != true)) {
                    // Each padding member raises only its own name. Setting all four paddings in
                    // turn fires up to four separate events, in call order, and each handler sees
                    // the earlier ones already applied.
                    this.Repd_Set_Padding_BottomField = value;
                    this.RaisePropertyChanged("Repd_Set_Padding_Bottom");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Repd_Set_Padding_Left {
            get {
                return this.Repd_Set_Padding_LeftField;
            }
            set {
                if ((this.Repd_Set_Padding_LeftField.Equals(value) != true)) {
                    this.Repd_Set_Padding_LeftField = value;
                    this.RaisePropertyChanged("Repd_Set_Padding_Left");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Repd_Set_Padding_Right {
            get {
                return this.Repd_Set_Padding_RightField;
            }
            set {
                if ((this.Repd_Set_Padding_RightField.Equals(value) != true)) {
                    this.Repd_Set_Padding_RightField = value;
                    this.RaisePropertyChanged("Repd_Set_Padding_Right");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Repd_Set_Padding_Top {
            get {
                return this.Repd_Set_Padding_TopField;
            }
            set {
                if ((this.Repd_Set_Padding_TopField.Equals(value) != true)) {
                    this.Repd_Set_Padding_TopField = value;
                    this.RaisePropertyChanged("Repd_Set_Padding_Top");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Repd_Set_Serial {
            get {
                return this.Repd_Set_SerialField;
            }
            set {
                if ((this.Repd_Set_SerialField.Equals(value) != true)) {
                    // A change from null to any number, including 0, fires. Code that relies on
                    // notifications to react to a first assignment will therefore see it.
                    this.Repd_Set_SerialField = value;
                    this.RaisePropertyChanged("Repd_Set_Serial");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Repd_Set_Table_Header_Font_Size {
            get {
                return this.Repd_Set_Table_Header_Font_SizeField;
            }
            set {
                if ((this.Repd_Set_Table_Header_Font_SizeField.Equals(value) != true)) {
                    this.Repd_Set_Table_Header_Font_SizeField = value;
                    this.RaisePropertyChanged("Repd_Set_Table_Header_Font_Size");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Repd_Set_Vertical_Addition {
            get {
                return this.Repd_Set_Vertical_AdditionField;
            }
            set {
                if ((this.Repd_Set_Vertical_AdditionField.Equals(value) != true)) {
                    // Last member alphabetically, so it is also the last element the serializer
                    // writes for this class.
                    this.Repd_Set_Vertical_AdditionField = value;
                    this.RaisePropertyChanged("Repd_Set_Vertical_Addition");
                }
            }
        }
        
        /// <summary>
        /// Handlers run synchronously inside the setter, on the caller's thread, before the setter
        /// returns. The field is already updated by then. A handler that throws propagates the
        /// exception out of the property assignment, but the new value stays stored.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// The delegate is copied to a local before the null check so that an unsubscribe on
        /// another thread between the check and the call cannot cause a null invocation. With no
        /// subscribers, no PropertyChangedEventArgs is created. The method is protected, so a
        /// derived class can raise notifications for its own properties.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Type named DeletedEntityInfo in the RENVAREX namespace. An identical class exists in
    /// RefVesselAgentService because each service reference generates its own copy, so the two are
    /// different CLR types and cannot be assigned to each other.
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
                // ColumnData is a plain decimal with a default of 0. On a fresh instance,
                // assigning 0m or 0.00m is skipped and raises nothing. Assigning 3.10m over 3.1m
                // is skipped too, because decimal equality ignores scale.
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
        
        /// <summary>
        /// The sender passed to handlers is this instance, whose CLR type is this namespace's
        /// DeletedEntityInfo.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Rep_Set_Id appears here with the same name and nullable decimal type as in
    /// RepReportsSettingD. The two instances still hold separate values, and nothing in these
    /// classes keeps them in step.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RepReportsImages", Namespace="http://schemas.datacontract.org/2004/07/RENVAREX.Entities.Setting")]
    public class RepReportsImages : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<int> Rep_Img_Disable_ResizeField;
        
        private System.Nullable<double> Rep_Img_HeightField;
        
        private System.Nullable<decimal> Rep_Img_IdField;
        
        /// <summary>
        /// The array is held and returned by reference. The getter hands out the stored array
        /// itself, so writing into it changes this object's image bytes without raising any
        /// PropertyChanged.
        /// </summary>
        private byte[] Rep_Img_ImageField;

        /// <summary>
        /// This is declared before Rep_Img_Line_X_End, but the serializer still emits X_End first
        /// because ordering is alphabetical. Reordering these declarations changes nothing on the
        /// wire.
        /// </summary>
        private System.Nullable<double> Rep_Img_Line_Y_EndField;

        private System.Nullable<double> Rep_Img_Line_X_EndField;
        
        private string Rep_Img_ReferenceField;
        
        private string Rep_Img_TypeField;
        
        private System.Nullable<double> Rep_Img_WidthField;
        
        private System.Nullable<double> Rep_Img_XField;
        
        private System.Nullable<double> Rep_Img_YField;
        
        private System.Nullable<decimal> Rep_Set_IdField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Rep_Img_Disable_Resize {
            get {
                return this.Rep_Img_Disable_ResizeField;
            }
            set {
                if ((this.Rep_Img_Disable_ResizeField.Equals(value) != true)) {
                    this.Rep_Img_Disable_ResizeField = value;
                    this.RaisePropertyChanged("Rep_Img_Disable_Resize");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Rep_Img_Height {
            get {
                return this.Rep_Img_HeightField;
            }
            set {
                if ((this.Rep_Img_HeightField.Equals(value) != true)) {
                    this.Rep_Img_HeightField = value;
                    this.RaisePropertyChanged("Rep_Img_Height");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Rep_Img_Id {
            get {
                return this.Rep_Img_IdField;
            }
            set {
                if ((this.Rep_Img_IdField.Equals(value) != true)) {
                    this.Rep_Img_IdField = value;
                    this.RaisePropertyChanged("Rep_Img_Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Rep_Img_Image {
            get {
                return this.Rep_Img_ImageField;
            }
            set {
                // The array is compared by reference. A new array with identical bytes fires the
                // event, while the same array assigned again after in-place edits does not.
                // Listeners learn of edits only when a different array instance is assigned.
                if ((object.ReferenceEquals(this.Rep_Img_ImageField, value) != true)) {
                    this.Rep_Img_ImageField = value;
                    this.RaisePropertyChanged("Rep_Img_Image");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Rep_Img_Line_Y_End {
            get {
                return this.Rep_Img_Line_Y_EndField;
            }
            set {
                if ((this.Rep_Img_Line_Y_EndField.Equals(value) != true)) {
                    this.Rep_Img_Line_Y_EndField = value;
                    this.RaisePropertyChanged("Rep_Img_Line_Y_End");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Rep_Img_Line_X_End {
            get {
                return this.Rep_Img_Line_X_EndField;
            }
            set {
                if ((this.Rep_Img_Line_X_EndField.Equals(value) != true)) {
                    this.Rep_Img_Line_X_EndField = value;
                    this.RaisePropertyChanged("Rep_Img_Line_X_End");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Rep_Img_Reference {
            get {
                return this.Rep_Img_ReferenceField;
            }
            set {
                if ((object.ReferenceEquals(this.Rep_Img_ReferenceField, value) != true)) {
                    this.Rep_Img_ReferenceField = value;
                    this.RaisePropertyChanged("Rep_Img_Reference");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Rep_Img_Type {
            get {
                return this.Rep_Img_TypeField;
            }
            set {
                if ((object.ReferenceEquals(this.Rep_Img_TypeField, value) != true)) {
                    this.Rep_Img_TypeField = value;
                    this.RaisePropertyChanged("Rep_Img_Type");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Rep_Img_Width {
            get {
                return this.Rep_Img_WidthField;
            }
            set {
                if ((this.Rep_Img_WidthField.Equals(value) != true)) {
                    this.Rep_Img_WidthField = value;
                    this.RaisePropertyChanged("Rep_Img_Width");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Rep_Img_X {
            get {
                return this.Rep_Img_XField;
            }
            set {
                // X and Y are independent nullable doubles. Moving both fires two events, and a
                // handler on the first sees the new X together with the old Y.
                if ((this.Rep_Img_XField.Equals(value) != true)) {
                    this.Rep_Img_XField = value;
                    this.RaisePropertyChanged("Rep_Img_X");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Rep_Img_Y {
            get {
                return this.Rep_Img_YField;
            }
            set {
                if ((this.Rep_Img_YField.Equals(value) != true)) {
                    this.Rep_Img_YField = value;
                    this.RaisePropertyChanged("Rep_Img_Y");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Rep_Set_Id {
            get {
                return this.Rep_Set_IdField;
            }
            set {
                // This uses the same nullable decimal check as RepReportsSettingD.Rep_Set_Id: null
                // over null and 4.0m over 4m are skipped, while any number over null fires.
                if ((this.Rep_Set_IdField.Equals(value) != true)) {
                    this.Rep_Set_IdField = value;
                    this.RaisePropertyChanged("Rep_Set_Id");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// The raiser is the same in every class here. It reads the event into a local, checks it
        /// for null, and invokes it with this instance and the given name.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

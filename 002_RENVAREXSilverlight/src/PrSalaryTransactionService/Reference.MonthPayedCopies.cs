namespace RENVAREX.Silverlight.PrSalaryTransactionService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RepReportsSettingD", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.Setting")]
    public partial class RepReportsSettingD : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Rep_Set_IdField;
        
        private System.Nullable<double> Repd_Set_AdditionField;
        
        private string Repd_Set_Appear_InField;
        
        private string Repd_Set_Col_AlignmentField;
        
        private string Repd_Set_Col_In_Db_AField;
        
        private string Repd_Set_Col_In_Db_EField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Rep_Set_Id {
            get {
                return this.Rep_Set_IdField;
            }
            set {
                if ((this.Rep_Set_IdField.Equals(value) != true)) {
                    this.Rep_Set_IdField = value;
                    this.RaisePropertyChanged("Rep_Set_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Repd_Set_Addition {
            get {
                return this.Repd_Set_AdditionField;
            }
            set {
                if ((this.Repd_Set_AdditionField.Equals(value) != true)) {
                    this.Repd_Set_AdditionField = value;
                    this.RaisePropertyChanged("Repd_Set_Addition");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Repd_Set_Appear_In {
            get {
                return this.Repd_Set_Appear_InField;
            }
            set {
                if ((object.ReferenceEquals(this.Repd_Set_Appear_InField, value) != true)) {
                    this.Repd_Set_Appear_InField = value;
                    this.RaisePropertyChanged("Repd_Set_Appear_In");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Repd_Set_Col_In_Db_A {
            get {
                return this.Repd_Set_Col_In_Db_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Repd_Set_Col_In_Db_AField, value) != true)) {
                    this.Repd_Set_Col_In_Db_AField = value;
                    this.RaisePropertyChanged("Repd_Set_Col_In_Db_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public char Repd_Set_Col_Run_Direction {
            get {
                return this.Repd_Set_Col_Run_DirectionField;
            }
            set {
                if ((this.Repd_Set_Col_Run_DirectionField.Equals(value) != true)) {
                    this.Repd_Set_Col_Run_DirectionField = value;
                    this.RaisePropertyChanged("Repd_Set_Col_Run_Direction");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Repd_Set_Col_Visiable {
            get {
                return this.Repd_Set_Col_VisiableField;
            }
            set {
                if ((this.Repd_Set_Col_VisiableField.Equals(value) != true)) {
                    this.Repd_Set_Col_VisiableField = value;
                    this.RaisePropertyChanged("Repd_Set_Col_Visiable");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Repd_Set_Col_Width {
            get {
                return this.Repd_Set_Col_WidthField;
            }
            set {
                if ((this.Repd_Set_Col_WidthField.Equals(value) != true)) {
                    this.Repd_Set_Col_WidthField = value;
                    this.RaisePropertyChanged("Repd_Set_Col_Width");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Repd_Set_Font_Size {
            get {
                return this.Repd_Set_Font_SizeField;
            }
            set {
                if ((this.Repd_Set_Font_SizeField.Equals(value) != true)) {
                    this.Repd_Set_Font_SizeField = value;
                    this.RaisePropertyChanged("Repd_Set_Font_Size");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Repd_Set_Id {
            get {
                return this.Repd_Set_IdField;
            }
            set {
                if ((this.Repd_Set_IdField.Equals(value) != true)) {
                    this.Repd_Set_IdField = value;
                    this.RaisePropertyChanged("Repd_Set_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Repd_Set_Is_Reference {
            get {
                return this.Repd_Set_Is_ReferenceField;
            }
            set {
                if ((object.ReferenceEquals(this.Repd_Set_Is_ReferenceField, value) != true)) {
                    this.Repd_Set_Is_ReferenceField = value;
                    this.RaisePropertyChanged("Repd_Set_Is_Reference");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Repd_Set_Is_Summation_Font_Size {
            get {
                return this.Repd_Set_Is_Summation_Font_SizeField;
            }
            set {
                if ((this.Repd_Set_Is_Summation_Font_SizeField.Equals(value) != true)) {
                    this.Repd_Set_Is_Summation_Font_SizeField = value;
                    this.RaisePropertyChanged("Repd_Set_Is_Summation_Font_Size");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Repd_Set_New_Table_Condition {
            get {
                return this.Repd_Set_New_Table_ConditionField;
            }
            set {
                if ((object.ReferenceEquals(this.Repd_Set_New_Table_ConditionField, value) != true)) {
                    this.Repd_Set_New_Table_ConditionField = value;
                    this.RaisePropertyChanged("Repd_Set_New_Table_Condition");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Repd_Set_Padding_Bottom {
            get {
                return this.Repd_Set_Padding_BottomField;
            }
            set {
                if ((this.Repd_Set_Padding_BottomField.Equals(value) != true)) {
                    this.Repd_Set_Padding_BottomField = value;
                    this.RaisePropertyChanged("Repd_Set_Padding_Bottom");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Repd_Set_Serial {
            get {
                return this.Repd_Set_SerialField;
            }
            set {
                if ((this.Repd_Set_SerialField.Equals(value) != true)) {
                    this.Repd_Set_SerialField = value;
                    this.RaisePropertyChanged("Repd_Set_Serial");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> Repd_Set_Vertical_Addition {
            get {
                return this.Repd_Set_Vertical_AdditionField;
            }
            set {
                if ((this.Repd_Set_Vertical_AdditionField.Equals(value) != true)) {
                    this.Repd_Set_Vertical_AdditionField = value;
                    this.RaisePropertyChanged("Repd_Set_Vertical_Addition");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PrSalaryMonthPayed", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.PR")]
    public partial class PrSalaryMonthPayed : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Emp_IdField;
        
        private string Emp_NameField;
        
        private string Emp_NumField;
        
        private decimal IdField;
        
        private System.Nullable<int> MonthField;
        
        private string NotesField;
        
        private System.Nullable<int> YearField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Emp_Id {
            get {
                return this.Emp_IdField;
            }
            set {
                if ((this.Emp_IdField.Equals(value) != true)) {
                    this.Emp_IdField = value;
                    this.RaisePropertyChanged("Emp_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Emp_Name {
            get {
                return this.Emp_NameField;
            }
            set {
                if ((object.ReferenceEquals(this.Emp_NameField, value) != true)) {
                    this.Emp_NameField = value;
                    this.RaisePropertyChanged("Emp_Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Month {
            get {
                return this.MonthField;
            }
            set {
                if ((this.MonthField.Equals(value) != true)) {
                    this.MonthField = value;
                    this.RaisePropertyChanged("Month");
                }
            }
        }
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Year {
            get {
                return this.YearField;
            }
            set {
                if ((this.YearField.Equals(value) != true)) {
                    this.YearField = value;
                    this.RaisePropertyChanged("Year");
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

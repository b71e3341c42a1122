namespace RENVAREX.Silverlight.MovCarService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MovCarInfo", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.MOV")]
    public partial class MovCarInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Emp_IdField;
        
        private string Emp_NameField;
        
        private string Emp_NumField;
        
        private string Mov_Car_Info_DateField;
        
        private string Mov_Car_Info_Driver_End_DateField;
        
        private string Mov_Car_Info_Driver_Start_DateField;
        
        private System.Nullable<decimal> Mov_Car_Info_IdField;
        
        private System.Nullable<decimal> Mov_Car_Info_Manufactur_YearField;
        
        private string Mov_Car_Info_NotesField;
        
        private string Mov_Car_Info_Notes_DriverField;
        
        private string Mov_Car_Info_NumField;
        
        private System.Nullable<decimal> Mov_Car_Type_IdField;
        
        private string Mov_Car_Type_Name_AField;
        
        private System.Nullable<decimal> Mov_Fuel_Type_IdField;
        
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
        public string Mov_Car_Info_Date {
            get {
                return this.Mov_Car_Info_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Mov_Car_Info_DateField, value) != true)) {
                    this.Mov_Car_Info_DateField = value;
                    this.RaisePropertyChanged("Mov_Car_Info_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mov_Car_Info_Driver_End_Date {
            get {
                return this.Mov_Car_Info_Driver_End_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Mov_Car_Info_Driver_End_DateField, value) != true)) {
                    this.Mov_Car_Info_Driver_End_DateField = value;
                    this.RaisePropertyChanged("Mov_Car_Info_Driver_End_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mov_Car_Info_Driver_Start_Date {
            get {
                return this.Mov_Car_Info_Driver_Start_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Mov_Car_Info_Driver_Start_DateField, value) != true)) {
                    this.Mov_Car_Info_Driver_Start_DateField = value;
                    this.RaisePropertyChanged("Mov_Car_Info_Driver_Start_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Mov_Car_Info_Id {
            get {
                return this.Mov_Car_Info_IdField;
            }
            set {
                if ((this.Mov_Car_Info_IdField.Equals(value) != true)) {
                    this.Mov_Car_Info_IdField = value;
                    this.RaisePropertyChanged("Mov_Car_Info_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Mov_Car_Info_Manufactur_Year {
            get {
                return this.Mov_Car_Info_Manufactur_YearField;
            }
            set {
                if ((this.Mov_Car_Info_Manufactur_YearField.Equals(value) != true)) {
                    this.Mov_Car_Info_Manufactur_YearField = value;
                    this.RaisePropertyChanged("Mov_Car_Info_Manufactur_Year");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mov_Car_Info_Notes {
            get {
                return this.Mov_Car_Info_NotesField;
            }
            set {
                if ((object.ReferenceEquals(this.Mov_Car_Info_NotesField, value) != true)) {
                    this.Mov_Car_Info_NotesField = value;
                    this.RaisePropertyChanged("Mov_Car_Info_Notes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mov_Car_Info_Notes_Driver {
            get {
                return this.Mov_Car_Info_Notes_DriverField;
            }
            set {
                if ((object.ReferenceEquals(this.Mov_Car_Info_Notes_DriverField, value) != true)) {
                    this.Mov_Car_Info_Notes_DriverField = value;
                    this.RaisePropertyChanged("Mov_Car_Info_Notes_Driver");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mov_Car_Info_Num {
            get {
                return this.Mov_Car_Info_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Mov_Car_Info_NumField, value) != true)) {
                    this.Mov_Car_Info_NumField = value;
                    this.RaisePropertyChanged("Mov_Car_Info_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Mov_Car_Type_Id {
            get {
                return this.Mov_Car_Type_IdField;
            }
            set {
                if ((this.Mov_Car_Type_IdField.Equals(value) != true)) {
                    this.Mov_Car_Type_IdField = value;
                    this.RaisePropertyChanged("Mov_Car_Type_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mov_Car_Type_Name_A {
            get {
                return this.Mov_Car_Type_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Mov_Car_Type_Name_AField, value) != true)) {
                    this.Mov_Car_Type_Name_AField = value;
                    this.RaisePropertyChanged("Mov_Car_Type_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Mov_Fuel_Type_Id {
            get {
                return this.Mov_Fuel_Type_IdField;
            }
            set {
                if ((this.Mov_Fuel_Type_IdField.Equals(value) != true)) {
                    this.Mov_Fuel_Type_IdField = value;
                    this.RaisePropertyChanged("Mov_Fuel_Type_Id");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="MovFuel", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.MOV")]
    public partial class MovFuel : System.ComponentModel.INotifyPropertyChanged {
        private System.Nullable<decimal> Mov_Car_Info_IdField;
        
        private string Mov_Car_Info_NumField;

        private System.Nullable<decimal> Mov_Car_Type_IdField;
        
        private string Mov_Car_Type_Name_AField;
        
        private string Mov_Car_Type_Name_EField;
        
        private double Mov_Fuel_AvgField;
        
        private System.Nullable<decimal> Mov_Fuel_CounterField;
        
        private string Mov_Fuel_DateField;

        private double Mov_Fuel_DistanceField;
        
        private System.Nullable<decimal> Mov_Fuel_IdField;
        
        private System.Nullable<int> Mov_Fuel_MonthField;
        
        private System.Nullable<decimal> Mov_Fuel_Prev_CounterField;
        
        private double Mov_Fuel_VolumeField;
        
        private System.Nullable<int> Mov_Fuel_YearField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Mov_Car_Info_Id {
            get {
                return this.Mov_Car_Info_IdField;
            }
            set {
                if ((this.Mov_Car_Info_IdField.Equals(value) != true)) {
                    this.Mov_Car_Info_IdField = value;
                    this.RaisePropertyChanged("Mov_Car_Info_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mov_Car_Info_Num {
            get {
                return this.Mov_Car_Info_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Mov_Car_Info_NumField, value) != true)) {
                    this.Mov_Car_Info_NumField = value;
                    this.RaisePropertyChanged("Mov_Car_Info_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Mov_Car_Type_Id {
            get {
                return this.Mov_Car_Type_IdField;
            }
            set {
                if ((this.Mov_Car_Type_IdField.Equals(value) != true)) {
                    this.Mov_Car_Type_IdField = value;
                    this.RaisePropertyChanged("Mov_Car_Type_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mov_Car_Type_Name_A {
            get {
                return this.Mov_Car_Type_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Mov_Car_Type_Name_AField, value) != true)) {
                    this.Mov_Car_Type_Name_AField = value;
                    this.RaisePropertyChanged("Mov_Car_Type_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mov_Car_Type_Name_E {
            get {
                return this.Mov_Car_Type_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Mov_Car_Type_Name_EField, value) != true)) {
                    this.Mov_Car_Type_Name_EField = value;
                    this.RaisePropertyChanged("Mov_Car_Type_Name_E");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Mov_Fuel_Avg {
            get {
                return this.Mov_Fuel_AvgField;
            }
            set {
                if ((this.Mov_Fuel_AvgField.Equals(value) != true)) {
                    this.Mov_Fuel_AvgField = value;
                    this.RaisePropertyChanged("Mov_Fuel_Avg");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Mov_Fuel_Counter {
            get {
                return this.Mov_Fuel_CounterField;
            }
            set {
                if ((this.Mov_Fuel_CounterField.Equals(value) != true)) {
                    this.Mov_Fuel_CounterField = value;
                    this.RaisePropertyChanged("Mov_Fuel_Counter");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mov_Fuel_Date {
            get {
                return this.Mov_Fuel_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Mov_Fuel_DateField, value) != true)) {
                    this.Mov_Fuel_DateField = value;
                    this.RaisePropertyChanged("Mov_Fuel_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Mov_Fuel_Distance {
            get {
                return this.Mov_Fuel_DistanceField;
            }
            set {
                if ((this.Mov_Fuel_DistanceField.Equals(value) != true)) {
                    this.Mov_Fuel_DistanceField = value;
                    this.RaisePropertyChanged("Mov_Fuel_Distance");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Mov_Fuel_Id {
            get {
                return this.Mov_Fuel_IdField;
            }
            set {
                if ((this.Mov_Fuel_IdField.Equals(value) != true)) {
                    this.Mov_Fuel_IdField = value;
                    this.RaisePropertyChanged("Mov_Fuel_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Mov_Fuel_Month {
            get {
                return this.Mov_Fuel_MonthField;
            }
            set {
                if ((this.Mov_Fuel_MonthField.Equals(value) != true)) {
                    this.Mov_Fuel_MonthField = value;
                    this.RaisePropertyChanged("Mov_Fuel_Month");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Mov_Fuel_Prev_Counter {
            get {
                return this.Mov_Fuel_Prev_CounterField;
            }
            set {
                if ((this.Mov_Fuel_Prev_CounterField.Equals(value) != true)) {
                    this.Mov_Fuel_Prev_CounterField = value;
                    this.RaisePropertyChanged("Mov_Fuel_Prev_Counter");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Mov_Fuel_Volume {
            get {
                return this.Mov_Fuel_VolumeField;
            }
            set {
                if ((this.Mov_Fuel_VolumeField.Equals(value) != true)) {
                    this.Mov_Fuel_VolumeField = value;
                    this.RaisePropertyChanged("Mov_Fuel_Volume");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Mov_Fuel_Year {
            get {
                return this.Mov_Fuel_YearField;
            }
            set {
                if ((this.Mov_Fuel_YearField.Equals(value) != true)) {
                    this.Mov_Fuel_YearField = value;
                    this.RaisePropertyChanged("Mov_Fuel_Year");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="MovCarMoving", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.MOV")]
    public partial class MovCarMoving : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Area_Id_FromField;
        
        private System.Nullable<decimal> Area_Id_ToField;
        
        private string Area_Name_FromField;
        
        private string Area_Name_ToField;
        
        private string Area_Num_FromField;
        
        private string Area_Num_ToField;
        
        private System.Nullable<decimal> Emp_IdField;
        
        private string Emp_NameField;
        
        private string Emp_NumField;
        
        private string Mov_Car_Info_DateField;
        
        private string Mov_Car_Info_End_DateField;
        
        private System.Nullable<decimal> Mov_Car_Info_IdField;
        
        private string Mov_Car_Info_Manufactur_YearField;
        
        private string Mov_Car_Info_NumField;
        
        private System.Nullable<decimal> Mov_Car_Moving_Counter_FinalField;
        
        private System.Nullable<decimal> Mov_Car_Moving_Counter_PresentField;
        
        private string Mov_Car_Moving_DateField;
        
        private System.Nullable<decimal> Mov_Car_Moving_IdField;
        
        private System.Nullable<int> Mov_Car_Moving_MonthField;
        
        private string Mov_Car_Moving_Time_BackField;
        
        private string Mov_Car_Moving_Time_GoField;
        
        private System.Nullable<int> Mov_Car_Moving_YearField;
        
        private System.Nullable<decimal> Mov_Car_Type_IdField;
        
        private string Mov_Car_Type_Name_AField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Area_Id_From {
            get {
                return this.Area_Id_FromField;
            }
            set {
                if ((this.Area_Id_FromField.Equals(value) != true)) {
                    this.Area_Id_FromField = value;
                    this.RaisePropertyChanged("Area_Id_From");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Area_Id_To {
            get {
                return this.Area_Id_ToField;
            }
            set {
                if ((this.Area_Id_ToField.Equals(value) != true)) {
                    this.Area_Id_ToField = value;
                    this.RaisePropertyChanged("Area_Id_To");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Area_Name_From {
            get {
                return this.Area_Name_FromField;
            }
            set {
                if ((object.ReferenceEquals(this.Area_Name_FromField, value) != true)) {
                    this.Area_Name_FromField = value;
                    this.RaisePropertyChanged("Area_Name_From");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Area_Name_To {
            get {
                return this.Area_Name_ToField;
            }
            set {
                if ((object.ReferenceEquals(this.Area_Name_ToField, value) != true)) {
                    this.Area_Name_ToField = value;
                    this.RaisePropertyChanged("Area_Name_To");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Area_Num_From {
            get {
                return this.Area_Num_FromField;
            }
            set {
                if ((object.ReferenceEquals(this.Area_Num_FromField, value) != true)) {
                    this.Area_Num_FromField = value;
                    this.RaisePropertyChanged("Area_Num_From");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Area_Num_To {
            get {
                return this.Area_Num_ToField;
            }
            set {
                if ((object.ReferenceEquals(this.Area_Num_ToField, value) != true)) {
                    this.Area_Num_ToField = value;
                    this.RaisePropertyChanged("Area_Num_To");
                }
            }
        }
        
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
        public string Mov_Car_Info_Date {
            get {
                return this.Mov_Car_Info_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Mov_Car_Info_DateField, value) != true)) {
                    this.Mov_Car_Info_DateField = value;
                    this.RaisePropertyChanged("Mov_Car_Info_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mov_Car_Info_End_Date {
            get {
                return this.Mov_Car_Info_End_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Mov_Car_Info_End_DateField, value) != true)) {
                    this.Mov_Car_Info_End_DateField = value;
                    this.RaisePropertyChanged("Mov_Car_Info_End_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Mov_Car_Info_Id {
            get {
                return this.Mov_Car_Info_IdField;
            }
            set {
                if ((this.Mov_Car_Info_IdField.Equals(value) != true)) {
                    this.Mov_Car_Info_IdField = value;
                    this.RaisePropertyChanged("Mov_Car_Info_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mov_Car_Info_Manufactur_Year {
            get {
                return this.Mov_Car_Info_Manufactur_YearField;
            }
            set {
                if ((object.ReferenceEquals(this.Mov_Car_Info_Manufactur_YearField, value) != true)) {
                    this.Mov_Car_Info_Manufactur_YearField = value;
                    this.RaisePropertyChanged("Mov_Car_Info_Manufactur_Year");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mov_Car_Info_Num {
            get {
                return this.Mov_Car_Info_NumField;
            }
            set {
                if ((object.ReferenceEquals(this.Mov_Car_Info_NumField, value) != true)) {
                    this.Mov_Car_Info_NumField = value;
                    this.RaisePropertyChanged("Mov_Car_Info_Num");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Mov_Car_Moving_Counter_Final {
            get {
                return this.Mov_Car_Moving_Counter_FinalField;
            }
            set {
                if ((this.Mov_Car_Moving_Counter_FinalField.Equals(value) != true)) {
                    this.Mov_Car_Moving_Counter_FinalField = value;
                    this.RaisePropertyChanged("Mov_Car_Moving_Counter_Final");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Mov_Car_Moving_Counter_Present {
            get {
                return this.Mov_Car_Moving_Counter_PresentField;
            }
            set {
                if ((this.Mov_Car_Moving_Counter_PresentField.Equals(value) != true)) {
                    this.Mov_Car_Moving_Counter_PresentField = value;
                    this.RaisePropertyChanged("Mov_Car_Moving_Counter_Present");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mov_Car_Moving_Date {
            get {
                return this.Mov_Car_Moving_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Mov_Car_Moving_DateField, value) != true)) {
                    this.Mov_Car_Moving_DateField = value;
                    this.RaisePropertyChanged("Mov_Car_Moving_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Mov_Car_Moving_Id {
            get {
                return this.Mov_Car_Moving_IdField;
            }
            set {
                if ((this.Mov_Car_Moving_IdField.Equals(value) != true)) {
                    this.Mov_Car_Moving_IdField = value;
                    this.RaisePropertyChanged("Mov_Car_Moving_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Mov_Car_Moving_Month {
            get {
                return this.Mov_Car_Moving_MonthField;
            }
            set {
                if ((this.Mov_Car_Moving_MonthField.Equals(value) != true)) {
                    this.Mov_Car_Moving_MonthField = value;
                    this.RaisePropertyChanged("Mov_Car_Moving_Month");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mov_Car_Moving_Time_Back {
            get {
                return this.Mov_Car_Moving_Time_BackField;
            }
            set {
                if ((object.ReferenceEquals(this.Mov_Car_Moving_Time_BackField, value) != true)) {
                    this.Mov_Car_Moving_Time_BackField = value;
                    this.RaisePropertyChanged("Mov_Car_Moving_Time_Back");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mov_Car_Moving_Time_Go {
            get {
                return this.Mov_Car_Moving_Time_GoField;
            }
            set {
                if ((object.ReferenceEquals(this.Mov_Car_Moving_Time_GoField, value) != true)) {
                    this.Mov_Car_Moving_Time_GoField = value;
                    this.RaisePropertyChanged("Mov_Car_Moving_Time_Go");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Mov_Car_Moving_Year {
            get {
                return this.Mov_Car_Moving_YearField;
            }
            set {
                if ((this.Mov_Car_Moving_YearField.Equals(value) != true)) {
                    this.Mov_Car_Moving_YearField = value;
                    this.RaisePropertyChanged("Mov_Car_Moving_Year");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Mov_Car_Type_Id {
            get {
                return this.Mov_Car_Type_IdField;
            }
            set {
                if ((this.Mov_Car_Type_IdField.Equals(value) != true)) {
                    this.Mov_Car_Type_IdField = value;
                    this.RaisePropertyChanged("Mov_Car_Type_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mov_Car_Type_Name_A {
            get {
                return this.Mov_Car_Type_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Mov_Car_Type_Name_AField, value) != true)) {
                    this.Mov_Car_Type_Name_AField = value;
                    this.RaisePropertyChanged("Mov_Car_Type_Name_A");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="MovCarTypes", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.MOV")]
    public partial class MovCarTypes : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Mov_Car_Type_IdField;
        
        private string Mov_Car_Type_Name_AField;
        
        private string Mov_Car_Type_Name_EField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Mov_Car_Type_Id {
            get {
                return this.Mov_Car_Type_IdField;
            }
            set {
                if ((this.Mov_Car_Type_IdField.Equals(value) != true)) {
                    this.Mov_Car_Type_IdField = value;
                    this.RaisePropertyChanged("Mov_Car_Type_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mov_Car_Type_Name_A {
            get {
                return this.Mov_Car_Type_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Mov_Car_Type_Name_AField, value) != true)) {
                    this.Mov_Car_Type_Name_AField = value;
                    this.RaisePropertyChanged("Mov_Car_Type_Name_A");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mov_Car_Type_Name_E {
            get {
                return this.Mov_Car_Type_Name_EField;
            }
            set {
                if ((object.ReferenceEquals(this.Mov_Car_Type_Name_EField, value) != true)) {
                    this.Mov_Car_Type_Name_EField = value;
                    this.RaisePropertyChanged("Mov_Car_Type_Name_E");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="MovCarDriver", Namespace="http://schemas.datacontract.org/2004/07/HIT.Entities.MOV")]
    public partial class MovCarDriver : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<decimal> Emp_IdField;
        
        private string Emp_NameField;
        
        private string Emp_NumField;
        
        private string Mov_Car_Driver_End_DateField;
        
        private System.Nullable<decimal> Mov_Car_Driver_IdField;
        
        private string Mov_Car_Driver_NotesField;
        
        private string Mov_Car_Driver_Start_DateField;
        
        private System.Nullable<decimal> Mov_Car_Info_IdField;
        
        private string Mov_Car_Type_Name_AField;
        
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
        public string Mov_Car_Driver_End_Date {
            get {
                return this.Mov_Car_Driver_End_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Mov_Car_Driver_End_DateField, value) != true)) {
                    this.Mov_Car_Driver_End_DateField = value;
                    this.RaisePropertyChanged("Mov_Car_Driver_End_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Mov_Car_Driver_Id {
            get {
                return this.Mov_Car_Driver_IdField;
            }
            set {
                if ((this.Mov_Car_Driver_IdField.Equals(value) != true)) {
                    this.Mov_Car_Driver_IdField = value;
                    this.RaisePropertyChanged("Mov_Car_Driver_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mov_Car_Driver_Notes {
            get {
                return this.Mov_Car_Driver_NotesField;
            }
            set {
                if ((object.ReferenceEquals(this.Mov_Car_Driver_NotesField, value) != true)) {
                    this.Mov_Car_Driver_NotesField = value;
                    this.RaisePropertyChanged("Mov_Car_Driver_Notes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mov_Car_Driver_Start_Date {
            get {
                return this.Mov_Car_Driver_Start_DateField;
            }
            set {
                if ((object.ReferenceEquals(this.Mov_Car_Driver_Start_DateField, value) != true)) {
                    this.Mov_Car_Driver_Start_DateField = value;
                    this.RaisePropertyChanged("Mov_Car_Driver_Start_Date");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Mov_Car_Info_Id {
            get {
                return this.Mov_Car_Info_IdField;
            }
            set {
                if ((this.Mov_Car_Info_IdField.Equals(value) != true)) {
                    this.Mov_Car_Info_IdField = value;
                    this.RaisePropertyChanged("Mov_Car_Info_Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mov_Car_Type_Name_A {
            get {
                return this.Mov_Car_Type_Name_AField;
            }
            set {
                if ((object.ReferenceEquals(this.Mov_Car_Type_Name_AField, value) != true)) {
                    this.Mov_Car_Type_Name_AField = value;
                    this.RaisePropertyChanged("Mov_Car_Type_Name_A");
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

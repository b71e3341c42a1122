/*
 * Holds one teacher's profile: number, names in _A and _E forms, degree, specialization,
 * experience, two phones, email, hourly fee, and flags for a private car and enabled state. Every
 * property follows the same pattern: if the new value differs from the stored field,
 * PropertyChanging is raised, the field is stored, then PropertyChanged carries the property's
 * literal name. Three getters, for the two flags and the hourly fee, return ToolsShare.Nvl of the
 * field with a zero of the matching type; all string getters return the field unchanged.
 */
using System;
using System.ComponentModel;
///بيانات اساتذة الاكاديمية
namespace RENVAREX.Entities.EDU
{
    public class EduTeachersInformations : INotifyPropertyChanged
    {
        /// <summary>
        /// Stored as int?; this class assigns no meaning to particular flag values.
        /// </summary>
        private int? _TchrCarFlag;
        /// وسيلة نقل خاصة
        public int? Tchr_Car_Flag
        {
            // The change check below compares against the raw field, so reading returns the Nvl
            // result while setting null on a null field raises nothing.
            get { return ToolsShare.Nvl(_TchrCarFlag, 0); }
            set
            {
                if (_TchrCarFlag != value)
                {
                    // PropertyChanging fires before the field is written, so a handler still sees
                    // the old value through the getter.
                    this.SendPropertyChanging();
                    _TchrCarFlag = value;
                    this.SendPropertyChanged("Tchr_Car_Flag");
                }
            }
        }
        private string _TchrDegree;
        /// التخصص العام
        public string Tchr_Degree
        {
            get { return _TchrDegree; }
            set
            {
                // String != compares contents, so assigning an equal string built elsewhere raises
                // no events; null and empty count as different.
                if (_TchrDegree != value)
                {
                    this.SendPropertyChanging();
                    _TchrDegree = value;
                    this.SendPropertyChanged("Tchr_Degree");
                }
            }
        }
        /// <summary>
        /// No format check is made on the email text here.
        /// </summary>
        private string _TchrEmail;
        ///البريد اللكتروني
        public string Tchr_Email
        {
            get { return _TchrEmail; }
            set
            {
                if (_TchrEmail != value)
                {
                    this.SendPropertyChanging();
                    _TchrEmail = value;
                    this.SendPropertyChanged("Tchr_Email");
                }
            }
        }
        private int? _TchrEnableFlag;
        ///ساري / موقوف
        public int? Tchr_Enable_Flag
        {
            // Same Nvl pattern with an int zero as for Tchr_Car_Flag.
            get { return ToolsShare.Nvl(_TchrEnableFlag, 0); }
            set
            {
                if (_TchrEnableFlag != value)
                {
                    this.SendPropertyChanging();
                    _TchrEnableFlag = value;
                    this.SendPropertyChanged("Tchr_Enable_Flag");
                }
            }
        }
        private double? _TchrFeesPerHour;
        ///اجر الساعة
        public double? Tchr_Fees_Per_Hour
        {
            // The fee has no range check; negative values are stored as given.
            get { return ToolsShare.Nvl(_TchrFeesPerHour, 0d); }
            set
            {
                if (_TchrFeesPerHour != value)
                {
                    this.SendPropertyChanging();
                    _TchrFeesPerHour = value;
                    this.SendPropertyChanged("Tchr_Fees_Per_Hour");
                }
            }
        }
        /// <summary>
        /// Tchr_Id is a decimal?, the same type as Tchr_Id in EduTeachersAcc.
        /// </summary>
        private decimal? _TchrId;
        /// بيانات الاستاذ
        public decimal? Tchr_Id
        {
            get { return _TchrId; }
            set
            {
                if (_TchrId != value)
                {
                    this.SendPropertyChanging();
                    _TchrId = value;
                    this.SendPropertyChanged("Tchr_Id");
                }
            }
        }
        private string _TchrNameA;
        ///الاسم بالعربي
        public string Tchr_Name_A
        {
            get { return _TchrNameA; }
            set
            {
                // Tchr_Name_A and Tchr_Name_E are set separately; neither falls back to the other.
                if (_TchrNameA != value)
                {
                    this.SendPropertyChanging();
                    _TchrNameA = value;
                    this.SendPropertyChanged("Tchr_Name_A");
                }
            }
        }
        private string _TchrNameE;
        ///الاسم بالانجليزي
        public string Tchr_Name_E
        {
            get { return _TchrNameE; }
            set
            {
                if (_TchrNameE != value)
                {
                    this.SendPropertyChanging();
                    _TchrNameE = value;
                    this.SendPropertyChanged("Tchr_Name_E");
                }
            }
        }
        /// <summary>
        /// The teacher number is text, so leading zeros survive and no numeric ordering applies.
        /// </summary>
        private string _TchrNum;
        /// الرقم
        public string Tchr_Num
        {
            get { return _TchrNum; }
            set
            {
                if (_TchrNum != value)
                {
                    this.SendPropertyChanging();
                    _TchrNum = value;
                    this.SendPropertyChanged("Tchr_Num");
                }
            }
        }
        private string _TchrPhone1;
        ///الهاتف
        public string Tchr_Phone1
        {
            get { return _TchrPhone1; }
            set
            {
                if (_TchrPhone1 != value)
                {
                    this.SendPropertyChanging();
                    _TchrPhone1 = value;
                    this.SendPropertyChanged("Tchr_Phone1");
                }
            }
        }
        /// <summary>
        /// Tchr_Phone2 is independent of Tchr_Phone1; neither is checked or copied into the other.
        /// </summary>
        private string _TchrPhone2;
        ///الهاتف
        public string Tchr_Phone2
        {
            get { return _TchrPhone2; }
            set
            {
                if (_TchrPhone2 != value)
                {
                    this.SendPropertyChanging();
                    _TchrPhone2 = value;
                    this.SendPropertyChanged("Tchr_Phone2");
                }
            }
        }
        private string _TchrSpecialization;
        /// التخصص الدقيق
        public string Tchr_Specialization
        {
            get { return _TchrSpecialization; }
            set
            {
                if (_TchrSpecialization != value)
                {
                    this.SendPropertyChanging();
                    _TchrSpecialization = value;
                    this.SendPropertyChanged("Tchr_Specialization");
                }
            }
        }
        /// <summary>
        /// Experience is held as text, so no numeric range is enforced.
        /// </summary>
        private string _TchrYearsOfExperience;
        /// سنوات الخبرة
        public string Tchr_Years_Of_Experience
        {
            get { return _TchrYearsOfExperience; }
            set
            {
                if (_TchrYearsOfExperience != value)
                {
                    this.SendPropertyChanging();
                    _TchrYearsOfExperience = value;
                    this.SendPropertyChanged("Tchr_Years_Of_Experience");
                }
            }
        }

        #region Notification Events Region
        /// <summary>
        /// Occurs when a property value is changing.
        /// </summary>
        
        public event PropertyChangingEventHandler PropertyChanging;
        /// <summary>
        /// A single shared args object with an empty name is sent for every PropertyChanging event,
        /// whichever property is changing.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);

        /// <summary>
        /// Occurs when a property value has changed.
        /// </summary>
        
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called before a property value changes.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            // Virtual, so subclasses can alter or suppress the before-change event.
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// Called after a property value has changed.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            // Builds new args on each call from the name the setter passes; a misspelled literal
            // would announce a property that does not exist.
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
}

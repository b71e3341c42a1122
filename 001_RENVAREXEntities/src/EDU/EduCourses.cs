/*
 * Holds one record of nullable ids, integer counts and flags, decimal amounts and free text, and
 * tells listeners about every real change. Each setter compares the new value with its backing
 * field. Only when they differ does it raise PropertyChanging, write the field and raise
 * PropertyChanged with the property's own name, so a handler on the second event already reads the
 * new value. The Int32? getters route their field through ToolsShare.Nvl with 0, while the decimal
 * and string getters return the field untouched. Nothing here checks ranges or links between
 * values.
 */
using System;

namespace RENVAREX.Entities.EDU
{
    public class EduCourses : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// The creation date is kept as plain text and never parsed. String != is an ordinal value
        /// compare, so the same text in a new string instance raises no events, while two different
        /// spellings of one moment count as a change.
        /// </summary>
        private string _CrsCreationDate;
        private Int32? _CrsEnableFlag;
        private Int32? _CrsFromOld;
        private decimal? _CrsHours;
        private decimal? _CrsId;
        private Int32? _CrsLevel;
        /// <summary>
        /// Crs_Level_Num is text and Crs_Level is an integer. Setting one never updates the other,
        /// so keeping them in step is up to the caller.
        /// </summary>
        private string _CrsLevelNum;
        private Int32? _CrsMainFlag;
        /// <summary>
        /// Crs_Main_Id and Crs_Id_Prv are stored as bare numbers with no lookup, so nothing stops
        /// them from naming this record's own Crs_Id.
        /// </summary>
        private decimal? _CrsMainId;
        /// <summary>
        /// Minimum and maximum are set separately and never compared, so a minimum of 30 with a
        /// maximum of 20 is accepted.
        /// </summary>
        private Int32? _CrsMaxNumOfStudents;
        private Int32? _CrsMinNumOfStudents;
        private string _CrsNameA;
        private string _CrsNameE;
        private string _CrsNum;
        private string _CrsOrderkey;
        private decimal? _CrsPrice;
        private Int32? _CrsToOld;
        private Int32? _CrsLastLvlFlag;
        private Int32? _CrsNumOfLsn;
        /// <summary>
        /// Hours and minutes are separate integers with no carry: setting the minute to 75 stores
        /// 75 and leaves the hour as it was.
        /// </summary>
        private Int32? _CrsLsnTimeHour;
        private Int32? _CrsLsnTimeMinute;
        private decimal? _CrsIdPrv;
        private Int32? _CrsDiscountFinalPaymentFlag;

        public string Crs_Creation_Date
        {
            get { return _CrsCreationDate; }
            set
            {
                if (_CrsCreationDate != value)
                {
                    // PropertyChanging goes out before the field is written, so its handlers still
                    // read the old value. PropertyChanged follows the write, so its handlers read
                    // the new one.
                    this.SendPropertyChanging();
                    this._CrsCreationDate = value;
                    this.SendPropertyChanged("Crs_Creation_Date");
                }
            }
        }

        public Int32? Crs_Enable_Flag
        {
            // Callers get what ToolsShare.Nvl returns for the field and 0, while the setter
            // compares against the raw field. If that result differs from the stored value, a set
            // can raise events even though the getter's value seems unchanged.
            get { return ToolsShare.Nvl(_CrsEnableFlag, 0); }
            set
            {
                if (_CrsEnableFlag != value)
                {
                    this.SendPropertyChanging();
                    this._CrsEnableFlag = value;
                    this.SendPropertyChanged("Crs_Enable_Flag");
                }
            }
        }

        public Int32? Crs_From_Old
        {
            get { return ToolsShare.Nvl(_CrsFromOld, 0); }
            set
            {
                if (_CrsFromOld != value)
                {
                    this.SendPropertyChanging();
                    this._CrsFromOld = value;
                    this.SendPropertyChanged("Crs_From_Old");
                }
            }
        }

        public decimal? Crs_Hours
        {
            // Unlike the integer getters, Crs_Hours returns its field as stored, so callers must
            // handle null themselves.
            get { return _CrsHours; }
            set
            {
                // Decimal equality ignores trailing zeros: with 1.5 stored, setting 1.50 compares
                // equal, raises nothing and keeps 1.5.
                if (_CrsHours != value)
                {
                    this.SendPropertyChanging();
                    this._CrsHours = value;
                    this.SendPropertyChanged("Crs_Hours");
                }
            }
        }

        public decimal? Crs_Id
        {
            get { return _CrsId; }
            set
            {
                // Any value, null included, is accepted as the id. Changing it raises the same
                // events as any other property, and nothing here guards it once set.
                if (_CrsId != value)
                {
                    this.SendPropertyChanging();
                    this._CrsId = value;
                    this.SendPropertyChanged("Crs_Id");
                }
            }
        }

        public Int32? Crs_Level
        {
            get { return ToolsShare.Nvl(_CrsLevel, 0); }
            set
            {
                if (_CrsLevel != value)
                {
                    this.SendPropertyChanging();
                    this._CrsLevel = value;
                    this.SendPropertyChanged("Crs_Level");
                }
            }
        }

        public string Crs_Level_Num
        {
            get { return _CrsLevelNum; }
            set
            {
                if (_CrsLevelNum != value)
                {
                    this.SendPropertyChanging();
                    this._CrsLevelNum = value;
                    this.SendPropertyChanged("Crs_Level_Num");
                }
            }
        }

        public Int32? Crs_Main_Flag
        {
            get { return ToolsShare.Nvl(_CrsMainFlag, 0); }
            set
            {
                if (_CrsMainFlag != value)
                {
                    this.SendPropertyChanging();
                    this._CrsMainFlag = value;
                    this.SendPropertyChanged("Crs_Main_Flag");
                }
            }
        }

        public Int32? Crs_Last_Lvl_Flag
        {
            get { return ToolsShare.Nvl(_CrsLastLvlFlag, 0); }
            set
            {
                if (_CrsLastLvlFlag != value)
                {
                    this.SendPropertyChanging();
                    this._CrsLastLvlFlag = value;
                    this.SendPropertyChanged("Crs_Last_Lvl_Flag");
                }
            }
        }

        public Int32? Crs_Discount_Final_Payment_Flag
        {
            get { return ToolsShare.Nvl(_CrsDiscountFinalPaymentFlag, 0); }
            set
            {
                if (_CrsDiscountFinalPaymentFlag != value)
                {
                    this.SendPropertyChanging();
                    this._CrsDiscountFinalPaymentFlag = value;
                    this.SendPropertyChanged("Crs_Discount_Final_Payment_Flag");
                }
            }
        }

        public decimal? Crs_Main_Id
        {
            get { return _CrsMainId; }
            set
            {
                if (_CrsMainId != value)
                {
                    this.SendPropertyChanging();
                    this._CrsMainId = value;
                    this.SendPropertyChanged("Crs_Main_Id");
                }
            }
        }

        public decimal? Crs_Id_Prv
        {
            get { return _CrsIdPrv; }
            set
            {
                if (_CrsIdPrv != value)
                {
                    this.SendPropertyChanging();
                    this._CrsIdPrv = value;
                    this.SendPropertyChanged("Crs_Id_Prv");
                }
            }
        }
        public Int32? Crs_Max_Num_Of_Students
        {
            get { return ToolsShare.Nvl(_CrsMaxNumOfStudents, 0); }
            set
            {
                if (_CrsMaxNumOfStudents != value)
                {
                    this.SendPropertyChanging();
                    this._CrsMaxNumOfStudents = value;
                    this.SendPropertyChanged("Crs_Max_Num_Of_Students");
                }
            }
        }

        public Int32? Crs_Min_Num_Of_Students
        {
            get { return ToolsShare.Nvl(_CrsMinNumOfStudents, 0); }
            set
            {
                if (_CrsMinNumOfStudents != value)
                {
                    this.SendPropertyChanging();
                    this._CrsMinNumOfStudents = value;
                    this.SendPropertyChanged("Crs_Min_Num_Of_Students");
                }
            }
        }

        public string Crs_Name_A
        {
            get { return _CrsNameA; }
            set
            {
                // Both name strings are stored as given, and null, empty and whitespace are all
                // accepted. A change from null to empty counts as a change and raises both events.
                if (_CrsNameA != value)
                {
                    this.SendPropertyChanging();
                    this._CrsNameA = value;
                    this.SendPropertyChanged("Crs_Name_A");
                }
            }
        }

        public string Crs_Name_E
        {
            get { return _CrsNameE; }
            set
            {
                if (_CrsNameE != value)
                {
                    this.SendPropertyChanging();
                    this._CrsNameE = value;
                    this.SendPropertyChanged("Crs_Name_E");
                }
            }
        }

        public string Crs_Num
        {
            get { return _CrsNum; }
            set
            {
                if (_CrsNum != value)
                {
                    this.SendPropertyChanging();
                    this._CrsNum = value;
                    this.SendPropertyChanged("Crs_Num");
                }
            }
        }

        public string Crs_Orderkey
        {
            get { return _CrsOrderkey; }
            set
            {
                if (_CrsOrderkey != value)
                {
                    this.SendPropertyChanging();
                    this._CrsOrderkey = value;
                    this.SendPropertyChanged("Crs_Orderkey");
                }
            }
        }

        /// <summary>
        /// There is no range check, so a negative or zero price is stored like any other, and null
        /// passes straight through the getter.
        /// </summary>
        public decimal? Crs_Price
        {
            get { return _CrsPrice; }
            set
            {
                if (_CrsPrice != value)
                {
                    this.SendPropertyChanging();
                    this._CrsPrice = value;
                    this.SendPropertyChanged("Crs_Price");
                }
            }
        }

        public Int32? Crs_To_Old
        {
            get { return ToolsShare.Nvl(_CrsToOld, 0); }
            set
            {
                if (_CrsToOld != value)
                {
                    this.SendPropertyChanging();
                    this._CrsToOld = value;
                    this.SendPropertyChanged("Crs_To_Old");
                }
            }
        }

        public Int32? Crs_Num_Of_Lsn
        {
            get { return ToolsShare.Nvl(_CrsNumOfLsn, 0); }
            set
            {
                if (_CrsNumOfLsn != value)
                {
                    this.SendPropertyChanging();
                    this._CrsNumOfLsn = value;
                    this.SendPropertyChanged("Crs_Num_Of_Lsn");
                }
            }
        }

        public Int32? Crs_Lsn_Time_Hour
        {
            get { return ToolsShare.Nvl(_CrsLsnTimeHour, 0); }
            set
            {
                if (_CrsLsnTimeHour != value)
                {
                    this.SendPropertyChanging();
                    this._CrsLsnTimeHour = value;
                    this.SendPropertyChanged("Crs_Lsn_Time_Hour");
                }
            }
        }

        public Int32? Crs_Lsn_Time_Minute
        {
            get { return ToolsShare.Nvl(_CrsLsnTimeMinute, 0); }
            set
            {
                if (_CrsLsnTimeMinute != value)
                {
                    this.SendPropertyChanging();
                    this._CrsLsnTimeMinute = value;
                    this.SendPropertyChanged("Crs_Lsn_Time_Minute");
                }
            }
        }

        /// <summary>
        /// Created once per type and handed to every PropertyChanging call of every instance. Its
        /// empty property name carries no hint of which property is about to change.
        /// </summary>
        static System.ComponentModel.PropertyChangingEventArgs emptychanging = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);

        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
            {
                // The static args are passed rather than a fresh object, so raising
                // PropertyChanging allocates nothing.
                this.PropertyChanging(this, emptychanging);
            }
        }

        protected virtual void SendPropertyChanged(string propertyname)
        {
            // Each call allocates new PropertyChangedEventArgs holding the name string given by
            // the setter. A misspelled name there still fires, just under the wrong name.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyname));
            }
        }
    }
}

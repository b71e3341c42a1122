/*
 * Holds one EduClasses record in twenty-one nullable backing fields exposed as public properties,
 * and reports edits through a PropertyChanging event and the INotifyPropertyChanged
 * PropertyChanged event. Every setter follows the same sequence. It compares the incoming value
 * with the raw backing field. Only if they differ does it raise PropertyChanging, store the value,
 * then raise PropertyChanged with the property's own name. The int and double getters return their
 * field through ToolsShare.Nvl with a zero second argument, while the string and decimal getters
 * return the field as stored.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.EDU
{
    public class EduClasses : INotifyPropertyChanged
    {
        #region Members

        /// <summary>
        /// Each field is read and written only through its matching property; assigning a field
        /// directly inside the class would skip both notifications.
        /// </summary>
        int? _ClsBayAtLsn;
        string _ClsDate;
        int? _ClsFromLsn;
        string _ClsHallNum;
        decimal? _ClsId;
        double? _ClsLctnDedection;
        double? _ClsLctnPercentage;
        int? _ClsLsnTimeHour;
        int? _ClsLsnTimeMinute;
        string _ClsNum;
        int? _ClsNumOfLsn;
        string _ClsStartDate;
        double? _ClsTchrAllowances;
        double? _ClsTchrFeesPerCls;
        double? _ClsTchrFeesPerHour;
        decimal? _ComIdClassState;
        decimal? _CrsIdL1;
        decimal? _LctnId;
        decimal? _TchrId;
        decimal? _MainClsId;
        decimal? _CrsIdL2;
        #endregion

        #region Fields

        public int? Cls_Bay_At_Lsn
        {
            // The getter returns ToolsShare.Nvl of the field with 0, but the setter compares
            // against the raw field, so assigning 0 while the field holds null counts as a change
            // and raises both events.
            get { return ToolsShare.Nvl(_ClsBayAtLsn, 0); }
            set
            {
                // Lifted nullable comparison: null equals null, so assigning null to an unset
                // property raises nothing, and assigning the value already stored is likewise
                // silent.
                if (_ClsBayAtLsn != value)
                {
                    SendPropertyChanging();
                    _ClsBayAtLsn = value;
                    // This text must match the property name exactly, because listeners identify
                    // the changed property by it; a rename that misses the literal leaves
                    // subscribers hearing a name that no longer exists.
                    SendPropertyChanged("Cls_Bay_At_Lsn");
                }
            }
        }

        public string Cls_Date
        {
            get { return _ClsDate; }
            set
            {
                // String inequality compares by value and is case-sensitive, so changing only
                // letter case ("a" to "A") counts as a change, while an equal string from another
                // instance does not.
                if (_ClsDate != value)
                {
                    SendPropertyChanging();
                    _ClsDate = value;
                    SendPropertyChanged("Cls_Date");
                }
            }
        }

        public int? Cls_From_Lsn
        {
            get { return ToolsShare.Nvl(_ClsFromLsn, 0); }
            set
            {
                if (_ClsFromLsn != value)
                {
                    SendPropertyChanging();
                    _ClsFromLsn = value;
                    SendPropertyChanged("Cls_From_Lsn");
                }
            }
        }

        public string Cls_Hall_Num
        {
            get { return _ClsHallNum; }
            set
            {
                if (_ClsHallNum != value)
                {
                    SendPropertyChanging();
                    _ClsHallNum = value;
                    SendPropertyChanged("Cls_Hall_Num");
                }
            }
        }

        public decimal? Cls_Id
        {
            get { return _ClsId; }
            set
            {
                // Decimal equality ignores trailing zeros: with 5.0m stored, assigning 5.00m
                // compares equal, raises no events and keeps 5.0m.
                if (_ClsId != value)
                {
                    SendPropertyChanging();
                    _ClsId = value;
                    SendPropertyChanged("Cls_Id");
                }
            }
        }

        public double? Cls_Lctn_Dedection
        {
            get { return ToolsShare.Nvl(_ClsLctnDedection, 0.0); }
            set
            {
                // If NaN is stored, assigning NaN again still compares unequal, so both events
                // fire on every such assignment.
                if (_ClsLctnDedection != value)
                {
                    SendPropertyChanging();
                    _ClsLctnDedection = value;
                    SendPropertyChanged("Cls_Lctn_Dedection");
                }
            }
        }

        public double? Cls_Lctn_Percentage
        {
            get { return ToolsShare.Nvl(_ClsLctnPercentage, 0.0); }
            set
            {
                if (_ClsLctnPercentage != value)
                {
                    SendPropertyChanging();
                    _ClsLctnPercentage = value;
                    SendPropertyChanged("Cls_Lctn_Percentage");
                }
            }
        }

        /// <summary>
        /// No range is enforced: Cls_Lsn_Time_Hour and Cls_Lsn_Time_Minute accept values such as 25
        /// or -1 and store them as given.
        /// </summary>
        public int? Cls_Lsn_Time_Hour
        {
            get { return ToolsShare.Nvl(_ClsLsnTimeHour, 0); }
            set
            {
                if (_ClsLsnTimeHour != value)
                {
                    SendPropertyChanging();
                    _ClsLsnTimeHour = value;
                    SendPropertyChanged("Cls_Lsn_Time_Hour");
                }
            }
        }

        public int? Cls_Lsn_Time_Minute
        {
            get { return ToolsShare.Nvl(_ClsLsnTimeMinute, 0); }
            set
            {
                if (_ClsLsnTimeMinute != value)
                {
                    SendPropertyChanging();
                    _ClsLsnTimeMinute = value;
                    SendPropertyChanged("Cls_Lsn_Time_Minute");
                }
            }
        }

        public string Cls_Num
        {
            get { return _ClsNum; }
            set
            {
                if (_ClsNum != value)
                {
                    SendPropertyChanging();
                    _ClsNum = value;
                    SendPropertyChanged("Cls_Num");
                }
            }
        }

        public int? Cls_Num_Of_Lsn
        {
            get { return ToolsShare.Nvl(_ClsNumOfLsn, 0); }
            set
            {
                if (_ClsNumOfLsn != value)
                {
                    SendPropertyChanging();
                    _ClsNumOfLsn = value;
                    SendPropertyChanged("Cls_Num_Of_Lsn");
                }
            }
        }

        public string Cls_Start_Date
        {
            get { return _ClsStartDate; }
            set
            {
                if (_ClsStartDate != value)
                {
                    SendPropertyChanging();
                    _ClsStartDate = value;
                    SendPropertyChanged("Cls_Start_Date");
                }
            }
        }

        public double? Cls_Tchr_Allowances
        {
            get { return ToolsShare.Nvl(_ClsTchrAllowances, 0.0); }
            set
            {
                if (_ClsTchrAllowances != value)
                {
                    SendPropertyChanging();
                    _ClsTchrAllowances = value;
                    SendPropertyChanged("Cls_Tchr_Allowances");
                }
            }
        }

        /// <summary>
        /// The fee, allowance and location values are independent; setting one never recalculates
        /// another, and only its own name is sent.
        /// </summary>
        public double? Cls_Tchr_Fees_Per_Cls
        {
            get { return ToolsShare.Nvl(_ClsTchrFeesPerCls, 0.0); }
            set
            {
                if (_ClsTchrFeesPerCls != value)
                {
                    SendPropertyChanging();
                    _ClsTchrFeesPerCls = value;
                    SendPropertyChanged("Cls_Tchr_Fees_Per_Cls");
                }
            }
        }

        public double? Cls_Tchr_Fees_Per_Hour
        {
            get { return ToolsShare.Nvl(_ClsTchrFeesPerHour, 0.0); }
            set
            {
                if (_ClsTchrFeesPerHour != value)
                {
                    SendPropertyChanging();
                    _ClsTchrFeesPerHour = value;
                    SendPropertyChanged("Cls_Tchr_Fees_Per_Hour");
                }
            }
        }

        /// <summary>
        /// These decimal ids, down to Tchr_Id, return the raw field with no default, so an unset id
        /// reads as null.
        /// </summary>
        public decimal? Com_Id_Class_State
        {
            get { return _ComIdClassState; }
            set
            {
                if (_ComIdClassState != value)
                {
                    SendPropertyChanging();
                    _ComIdClassState = value;
                    SendPropertyChanged("Com_Id_Class_State");
                }
            }
        }
        public decimal? Crs_Id_L1
        {
            get { return _CrsIdL1; }
            set
            {
                if (_CrsIdL1 != value)
                {
                    SendPropertyChanging();
                    _CrsIdL1 = value;
                    SendPropertyChanged("Crs_Id_L1");
                }
            }
        }
        public decimal? Crs_Id_L2
        {
            get { return _CrsIdL2; }
            set
            {
                if (_CrsIdL2 != value)
                {
                    SendPropertyChanging();
                    _CrsIdL2 = value;
                    SendPropertyChanged("Crs_Id_L2");
                }
            }
        }

        
        /// <summary>
        /// Nothing here checks Main_Cls_Id against Cls_Id or any other record; it is stored as
        /// given.
        /// </summary>
        public decimal? Main_Cls_Id
        {
            get { return _MainClsId; }
            set
            {
                if (_MainClsId != value)
                {
                    SendPropertyChanging();
                    _MainClsId = value;
                    SendPropertyChanged("Main_Cls_Id");
                }
            }
        }
        public decimal? Lctn_Id
        {
            get { return _LctnId; }
            set
            {
                if (_LctnId != value)
                {
                    SendPropertyChanging();
                    _LctnId = value;
                    SendPropertyChanged("Lctn_Id");
                }
            }
        }
        public decimal? Tchr_Id
        {
            get { return _TchrId; }
            set
            {
                if (_TchrId != value)
                {
                    SendPropertyChanging();
                    _TchrId = value;
                    SendPropertyChanged("Tchr_Id");
                }
            }
        }
        #endregion
        #region INotifyPropertyChanging Members

        /// <summary>
        /// Created once for the type and reused by every instance and every property, since
        /// SendPropertyChanging takes no name; PropertyChanging handlers therefore receive
        /// identical args whichever property is changing.
        /// </summary>
        static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
        /// <summary>
        /// Because the class's base list names only INotifyPropertyChanged, subscribers reach this
        /// event through an EduClasses reference.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        #endregion
        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;
        #endregion
        #region Notification Methods

        /// <summary>
        /// Setters call this before the field is written, so a handler reading the property still
        /// sees the old value; being protected virtual, a subclass can replace how it is raised.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((PropertyChanging != null))
            {
                PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// Runs after the store, so handlers reading the property get the new value, passed through
        /// ToolsShare.Nvl for the int and double properties.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if ((PropertyChanged != null))
            {
                // A fresh args object is allocated per notification because, unlike the changing
                // args, it carries the property name.
                PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
        #endregion


    
    }
}

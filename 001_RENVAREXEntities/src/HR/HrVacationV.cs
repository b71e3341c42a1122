
/*
 * Combines a leave entry's own ids, days, balance, dates and times with employee names and number
 * and with a type and state name. Every getter returns its field as stored, with no ToolsShare.Nvl
 * call, so any value not supplied stays null. Dates and times are strings. Each end of the leave
 * is kept both as a combined time string and as separate hour and minute pieces, and nothing here
 * keeps those forms in step. Each setter hands its field by reference to the inherited SetProperty
 * with the property's name.
 */
namespace RENVAREX.Entities.HR
{
    using RENVAREX.BaseClasses;
    /// <summary>
    /// Auto-Generated Class for the table HrVacation.
    /// </summary>
    public class HrVacationV : BaseNotifyPropertyChanged
    {

        #region Fields
        private decimal? _VacId;
        private decimal? _EmpId;
        private string _EmpName;
        private string _EmpName2A;
        private string _EmpName3A;
        private string _EmpNum;
        /// <summary>
        /// Stored as decimal?, not as double? like HrVacBalance.Vac_Balance, so values moved
        /// between the two types need an explicit conversion.
        /// </summary>
        private decimal? _VacBalance;
        /// <summary>
        /// All dates are strings, so no parsing or format check happens here. Comparing or sorting
        /// them as text follows calendar order only if every writer uses the same fixed-width
        /// format.
        /// </summary>
        private string _VacDate;
        private string _VacDateFrom;
        private string _VacDateTo;
        private decimal? _VacDays;
        /// <summary>
        /// The hour and minute of each end are held apart from Vac_From_Time and Vac_To_Time.
        /// Setting one form does not update the other, so the two agree only if the caller sets
        /// both.
        /// </summary>
        private string _VacMinuteFrom;
        private string _VacHourFrom;
        private string _VacMinuteTo;
        private string _VacHourTo;
        /// <summary>
        /// Vac_Minute and Vac_Hour have no From or To suffix and are separate from the four per-end
        /// pieces above.
        /// </summary>
        private string _VacMinute;
        private string _VacHour;
        private decimal? _VacTypeId;
        private string _VacTypeName;
        private string _VacFromTime;
        private string _VacToTime;
        private string _VacStateName;
        #endregion

        #region Properties

        public decimal? Emp_Id
        {
            get
            {
                return _EmpId;
            }
            set
            {
                SetProperty(ref _EmpId, value, "Emp_Id", null);
            }
        }
        public string Emp_Name
        {
            get
            {
                return _EmpName;
            }
            set
            {
                SetProperty(ref _EmpName, value, "Emp_Name", null);
            }
        }

        public string Emp_Name2_A
        {
            get
            {
                return _EmpName2A;
            }
            set
            {
                SetProperty(ref _EmpName2A, value, "Emp_Name2_A", null);
            }
        }

        public string Emp_Name3_A
        {
            get
            {
                return _EmpName3A;
            }
            set
            {
                SetProperty(ref _EmpName3A, value, "Emp_Name3_A", null);
            }
        }
        public string Emp_Num
        {
            get
            {
                return _EmpNum;
            }
            set
            {
                SetProperty(ref _EmpNum, value, "Emp_Num", null);
            }
        }

        public decimal? Vac_Balance
        {
            get
            {
                // Returned as stored, so unlike HrVacBalance this balance reads null when unset.
                return _VacBalance;
            }
            set
            {
                SetProperty(ref _VacBalance, value, "Vac_Balance", null);
            }
        }

        public string Vac_Date
        {
            get
            {
                return _VacDate;
            }
            set
            {
                SetProperty(ref _VacDate, value, "Vac_Date", null);
            }
        }

        public string Vac_Date_From
        {
            get
            {
                return _VacDateFrom;
            }
            set
            {
                SetProperty(ref _VacDateFrom, value, "Vac_Date_From", null);
            }
        }

        public string Vac_Date_To
        {
            get
            {
                return _VacDateTo;
            }
            set
            {
                SetProperty(ref _VacDateTo, value, "Vac_Date_To", null);
            }
        }

        /// <summary>
        /// Vac_Days is decimal? and returned as stored. This class does not compute it from
        /// Vac_Date_From and Vac_Date_To.
        /// </summary>
        public decimal? Vac_Days
        {
            get
            {
                return _VacDays;
            }
            set
            {
                SetProperty(ref _VacDays, value, "Vac_Days", null);
            }
        }

        public string Vac_From_Time
        {
            get
            {
                return _VacFromTime;
            }
            set
            {
                SetProperty(ref _VacFromTime, value, "Vac_From_Time", null);
            }
        }

        public string Vac_To_Time
        {
            get
            {
                return _VacToTime;
            }
            set
            {
                SetProperty(ref _VacToTime, value, "Vac_To_Time", null);
            }
        }

        public string Vac_Minute_From
        {
            get
            {
                return _VacMinuteFrom;
            }
            set
            {
                SetProperty(ref _VacMinuteFrom, value, "Vac_Minute_From", null);
            }
        }
        public string Vac_Hour_From
        {
            get
            {
                return _VacHourFrom;
            }
            set
            {
                SetProperty(ref _VacHourFrom, value, "Vac_Hour_From", null);
            }
        }
        public string Vac_Minute_To
        {
            get
            {
                return _VacMinuteTo;
            }
            set
            {
                SetProperty(ref _VacMinuteTo, value, "Vac_Minute_To", null);
            }
        }
        public string Vac_Hour_To
        {
            get
            {
                return _VacHourTo;
            }
            set
            {
                SetProperty(ref _VacHourTo, value, "Vac_Hour_To", null);
            }
        }



        public string Vac_Minute
        {
            get
            {
                return _VacMinute;
            }
            set
            {
                SetProperty(ref _VacMinute, value, "Vac_Minute", null);
            }
        }

        public string Vac_Hour
        {
            get
            {
                return _VacHour;
            }
            set
            {
                SetProperty(ref _VacHour, value, "Vac_Hour", null);
            }
        }

        public decimal? Vac_Id
        {
            get
            {
                return _VacId;
            }
            set
            {
                SetProperty(ref _VacId, value, "Vac_Id", null);
            }
        }

        /// <summary>
        /// This is the only property here spelled in upper case. The literal passed to SetProperty
        /// uses the same spelling, so the two stay matched only if both are changed together.
        /// </summary>
        public decimal? VAC_TYPE_ID
        {
            get
            {
                return _VacTypeId;
            }
            set
            {
                SetProperty(ref _VacTypeId, value, "VAC_TYPE_ID", null);
            }
        }

        public string Vac_State_Name
        {
            get
            {
                return _VacStateName;
            }
            set
            {
                SetProperty(ref _VacStateName, value, "Vac_State_Name", null);
            }
        }

        /// <summary>
        /// Vac_Type_Name and Vac_State_Name sit beside the numeric VAC_TYPE_ID, but nothing here
        /// derives one from the other. Each is only as current as the caller makes it.
        /// </summary>
        public string Vac_Type_Name
        {
            get
            {
                return _VacTypeName;
            }
            set
            {
                SetProperty(ref _VacTypeName, value, "Vac_Type_Name", null);
            }
        }
        #endregion

    }

}

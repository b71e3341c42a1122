/*
 * Carries one work-day record for an employee and shift. It holds three from/to time pairs as
 * strings, plus work, overtime, late and Hurry_Hours values and their Calc counterparts, also as
 * strings, along with salary figures as doubles. Every salary and rate getter passes its field and
 * 0d to ToolsShare.Nvl, while ids, strings and Created_Date are returned as stored. Nothing in the
 * class computes the Calc values, salaries or hours from the times. All are set from outside
 * through setters that call the inherited SetProperty with the property's name.
 */
using System;

using RENVAREX.BaseClasses;
namespace RENVAREX.Entities.HR
{
    /// <summary>
    /// Auto-Generated Class for the table HrWorkingDays.
    /// </summary>
    public class HrWorkingDays : BaseNotifyPropertyChanged
    {

        #region Fields
        /// <summary>
        /// Basic_Salary and Basic_Salary_Calc are kept side by side, and each getter passes only
        /// its own field through Nvl. Neither setter updates the other, so Basic_Salary_Calc
        /// changes only when it is set itself.
        /// </summary>
        private double? _BasicSalary;

        private double? _BasicSalaryCalc;

        private decimal? _EmpId;

        private string _ExitDate;

        /// <summary>
        /// The three numbered from/to pairs are plain strings with no parsing, and unused pairs
        /// simply stay null.
        /// </summary>
        private string _FromTime1;

        private string _FromTime2;

        private string _FromTime3;

        private string _Marks;

        /// <summary>
        /// Ot_Hours and Ot_Hours_Calc are strings while Ot_Rate and Ot_Salary are doubles, so any
        /// arithmetic between them needs the hours converted to a number first.
        /// </summary>
        private string _OtHours;

        private string _OtHoursCalc;

        private double? _OtRate;

        private double? _OtSalary;

        private decimal? _ShiftId;

        private string _ToTime1;

        private string _ToTime2;

        private string _ToTime3;

        /// <summary>
        /// Total_Salary is stored, not derived. It is not computed here from Basic_Salary and
        /// Ot_Salary, so it can disagree with them.
        /// </summary>
        private double? _TotalSalary;

        /// <summary>
        /// Work_Date and Exit_Date are strings, so no date validation happens here.
        /// </summary>
        private string _WorkDate;

        /// <summary>
        /// Work_Day_Id and Emp_Id are decimal? returned as stored, so unset ids read null.
        /// </summary>
        private decimal? _WorkDayId;

        private string _WorkHours;

        private string _WorkHoursCalc;


        /// <summary>
        /// Late_Hours, Hurry_Hours and His_Status are strings returned as stored, with no Nvl call.
        /// </summary>
        private string _LateHours;
        private string _HurryHours;
        private string _HisStatus;
        /// <summary>
        /// A non-nullable DateTime, so a record whose Created_Date is never set reads
        /// default(DateTime), not null, and null checks cannot detect the missing value.
        /// </summary>
        private DateTime _CreatedDate;
        private string _Notes;
        private string _Notes2;
        /// <summary>
        /// Work_Key is a free string beside the numeric Work_Day_Id, and nothing here builds it
        /// from the other fields.
        /// </summary>
        private string _WorkKey;
        #endregion

        #region Properties
        public double? Basic_Salary
        {
            get
            {
                // Only the read goes through Nvl. The setter stores value as given, so SetProperty
                // compares against the raw field rather than the getter's result.
                return ToolsShare.Nvl(_BasicSalary, 0d);
            }
            set
            {
                SetProperty(ref _BasicSalary, value, "Basic_Salary", null);
            }
        }

        public double? Basic_Salary_Calc
        {
            get
            {
                return ToolsShare.Nvl(_BasicSalaryCalc, 0d);
            }
            set
            {
                SetProperty(ref _BasicSalaryCalc, value, "Basic_Salary_Calc", null);
            }
        }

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

        public string Exit_Date
        {
            get
            {
                return _ExitDate;
            }
            set
            {
                SetProperty(ref _ExitDate, value, "Exit_Date", null);
            }
        }

        public string From_Time1
        {
            get
            {
                return _FromTime1;
            }
            set
            {
                SetProperty(ref _FromTime1, value, "From_Time1", null);
            }
        }

        public string From_Time2
        {
            get
            {
                return _FromTime2;
            }
            set
            {
                SetProperty(ref _FromTime2, value, "From_Time2", null);
            }
        }

        public string From_Time3
        {
            get
            {
                return _FromTime3;
            }
            set
            {
                SetProperty(ref _FromTime3, value, "From_Time3", null);
            }
        }

        public string Marks
        {
            get
            {
                return _Marks;
            }
            set
            {
                SetProperty(ref _Marks, value, "Marks", null);
            }
        }

        public string Ot_Hours
        {
            get
            {
                return _OtHours;
            }
            set
            {
                SetProperty(ref _OtHours, value, "Ot_Hours", null);
            }
        }

        public string Ot_Hours_Calc
        {
            get
            {
                return _OtHoursCalc;
            }
            set
            {
                SetProperty(ref _OtHoursCalc, value, "Ot_Hours_Calc", null);
            }
        }

        public double? Ot_Rate
        {
            get
            {
                return ToolsShare.Nvl(_OtRate, 0d);
            }
            set
            {
                SetProperty(ref _OtRate, value, "Ot_Rate", null);
            }
        }

        public double? Ot_Salary
        {
            get
            {
                return ToolsShare.Nvl(_OtSalary, 0d);
            }
            set
            {
                SetProperty(ref _OtSalary, value, "Ot_Salary", null);
            }
        }

        /// <summary>
        /// Shift_Id is returned as stored, so a day with no shift reads null.
        /// </summary>
        public decimal? Shift_Id
        {
            get
            {
                return _ShiftId;
            }
            set
            {
                SetProperty(ref _ShiftId, value, "Shift_Id", null);
            }
        }

        public string To_Time1
        {
            get
            {
                return _ToTime1;
            }
            set
            {
                SetProperty(ref _ToTime1, value, "To_Time1", null);
            }
        }

        public string To_Time2
        {
            get
            {
                return _ToTime2;
            }
            set
            {
                SetProperty(ref _ToTime2, value, "To_Time2", null);
            }
        }

        public string To_Time3
        {
            get
            {
                return _ToTime3;
            }
            set
            {
                SetProperty(ref _ToTime3, value, "To_Time3", null);
            }
        }

        public double? Total_Salary
        {
            get
            {
                return ToolsShare.Nvl(_TotalSalary, 0d);
            }
            set
            {
                SetProperty(ref _TotalSalary, value, "Total_Salary", null);
            }
        }

        public string Work_Date
        {
            get
            {
                return _WorkDate;
            }
            set
            {
                SetProperty(ref _WorkDate, value, "Work_Date", null);
            }
        }

        public decimal? Work_Day_Id
        {
            get
            {
                return _WorkDayId;
            }
            set
            {
                SetProperty(ref _WorkDayId, value, "Work_Day_Id", null);
            }
        }

        /// <summary>
        /// Work_Hours and Work_Hours_Calc are both strings, so code comparing entered and
        /// calculated hours compares text unless it parses them.
        /// </summary>
        public string Work_Hours
        {
            get
            {
                return _WorkHours;
            }
            set
            {
                SetProperty(ref _WorkHours, value, "Work_Hours", null);
            }
        }

        public string Work_Hours_Calc
        {
            get
            {
                return _WorkHoursCalc;
            }
            set
            {
                SetProperty(ref _WorkHoursCalc, value, "Work_Hours_Calc", null);
            }
        }


        public string Hurry_Hours
        {
            get
            {
                return _HurryHours;
            }
            set
            {
                SetProperty(ref _HurryHours, value, "Hurry_Hours", null);
            }
        }

        public string Late_Hours
        {
            get
            {
                return _LateHours;
            }
            set
            {
                SetProperty(ref _LateHours, value, "Late_Hours", null);
            }
        }

        public string His_Status
        {
            get
            {
                return _HisStatus;
            }
            set
            {
                SetProperty(ref _HisStatus, value, "His_Status", null);
            }
        }


        /// <summary>
        /// Notes and Notes2 are independent strings, and nothing here merges them.
        /// </summary>
        public string Notes
        {
            get
            {
                return _Notes;
            }
            set
            {
                SetProperty(ref _Notes, value, "Notes", null);
            }
        }

        public string Work_Key
        {
            get
            {
                return _WorkKey;
            }
            set
            {
                SetProperty(ref _WorkKey, value, "Work_Key", null);
            }
        }

        public string Notes2
        {
            get
            {
                return _Notes2;
            }
            set
            {
                SetProperty(ref _Notes2, value, "Notes2", null);
            }
        }

        /// <summary>
        /// SetProperty receives a plain DateTime here, unlike the nullable values elsewhere in the
        /// class.
        /// </summary>
        public DateTime Created_Date
        {
            get
            {
                return _CreatedDate;
            }
            set
            {
                SetProperty(ref _CreatedDate, value, "Created_Date", null);
            }
        }
        #endregion
        
    }


} 


/*
 * Holds one week-settings row. It has strings named as cells for employee number, date, time,
 * AM/PM and shift in/out, and decimal format ids for date, time and AM/PM. It also holds two
 * parallel groups, each of seven weekday flags and a normal and holiday rate, plus shift start and
 * end strings and point and price values. Weekday flags are plain bools that default to false.
 * Every rate, point price and price getter passes its field and 0d to ToolsShare.Nvl, while ids,
 * format ids and strings are returned as stored. Each setter stores through the inherited
 * SetProperty under the property's name.
 */
namespace RENVAREX.Entities.HR
{
    using RENVAREX.BaseClasses;
    /// <summary>
    /// Auto-Generated Class for the table HrVacationWeek.
    /// </summary>
    public class HrVacationWeek : BaseNotifyPropertyChanged
    {

        #region Fields
        /// <summary>
        /// The Cell and Format_Id members pair up for AM/PM, date and time, while Emp_Num_Cell and
        /// Shift_In_Out_Cell have no matching format id.
        /// </summary>
        private string _AmPmCell;
        private decimal? _AmPmFormatId;
        private string _DateCell;
        private decimal? _DateFormatId;
        private string _EmpNumCell;
        private string _TimeCell;
        /// <summary>
        /// Shift_In and Shift_Out are strings with no time parsing here. Their field names keep
        /// underscores unlike the rest, but the names passed to SetProperty are still the property
        /// names.
        /// </summary>
        private string _Shift_In;
        private string _Shift_Out;
        private string _Shift_In_Out_Cell;
        private decimal? _TimeFormatId;
        private decimal? _VacWId;
        /// <summary>
        /// Shift_Id is decimal? returned as stored, so an unset shift reads null.
        /// </summary>
        private decimal? _ShiftId;
        /// <summary>
        /// The unsuffixed rates and days and the fields ending in 2 form two parallel groups of two
        /// rates and seven day flags each. This class does not tie any flag to any rate, so any
        /// such pairing lives in the code that reads them.
        /// </summary>
        private double? _RateHolyday;
        private double? _RateNormal;
        /// <summary>
        /// Non-nullable bools, so a day never set reads false and cannot be told apart from one
        /// explicitly cleared.
        /// </summary>
        private bool _Friday;
        private bool _Monday;
        private bool _Saturday;
        private bool _Sunday;
        private bool _Thursday;
        private bool _Tuesday;
        private bool _Wednesday;
        private double? _RateHolyday2;
        private double? _RateNormal2;
        private bool _Friday2;
        private bool _Monday2;
        private bool _Saturday2;
        private bool _Sunday2;
        private bool _Thursday2;
        private bool _Tuesday2;
        private bool _Wednesday2;
        /// <summary>
        /// The point prices, Price1 and Price2 are double? read through Nvl, so reads go through
        /// the helper while a null stays in the field.
        /// </summary>
        private double? _PointPriceNormal;
        private double? _PointPriceVac;
        private double? _Price1;
        private double? _Price2;

        #endregion

        #region Properties
        public string Am_Pm_Cell
        {
            get
            {
                return _AmPmCell;
            }
            set
            {
                SetProperty(ref _AmPmCell, value, "Am_Pm_Cell", null);
            }
        }

        public decimal? Am_Pm_Format_Id
        {
            get
            {
                return _AmPmFormatId;
            }
            set
            {
                SetProperty(ref _AmPmFormatId, value, "Am_Pm_Format_Id", null);
            }
        }

        public string Date_Cell
        {
            get
            {
                return _DateCell;
            }
            set
            {
                SetProperty(ref _DateCell, value, "Date_Cell", null);
            }
        }

        public decimal? Date_Format_Id
        {
            get
            {
                return _DateFormatId;
            }
            set
            {
                SetProperty(ref _DateFormatId, value, "Date_Format_Id", null);
            }
        }


        public string Emp_Num_Cell
        {
            get
            {
                return _EmpNumCell;
            }
            set
            {
                SetProperty(ref _EmpNumCell, value, "Emp_Num_Cell", null);
            }
        }

        public double? Rate_Holyday
        {
            get
            {
                // The getter passes the raw field and 0d to ToolsShare.Nvl, while the setter
                // writes value unchanged. SetProperty therefore compares against the raw field,
                // not against what the getter returned.
                return ToolsShare.Nvl(_RateHolyday, 0d);
            }
            set
            {
                SetProperty(ref _RateHolyday, value, "Rate_Holyday", null);
            }
        }

        public double? Rate_Normal
        {
            get
            {
                return ToolsShare.Nvl(_RateNormal, 0d);
            }
            set
            {
                SetProperty(ref _RateNormal, value, "Rate_Normal", null);
            }
        }


        /// <summary>
        /// Setting Friday touches only _Friday. Friday2 is a separate field with its own name
        /// string, so the two groups never change together.
        /// </summary>
        public bool Friday
        {
            get
            {
                return _Friday;
            }
            set
            {
                SetProperty(ref _Friday, value, "Friday", null);
            }
        }

        public bool Monday
        {
            get
            {
                return _Monday;
            }
            set
            {
                SetProperty(ref _Monday, value, "Monday", null);
            }
        }

        public bool Saturday
        {
            get
            {
                return _Saturday;
            }
            set
            {
                SetProperty(ref _Saturday, value, "Saturday", null);
            }
        }

        public bool Sunday
        {
            get
            {
                return _Sunday;
            }
            set
            {
                SetProperty(ref _Sunday, value, "Sunday", null);
            }
        }

        public bool Thursday
        {
            get
            {
                return _Thursday;
            }
            set
            {
                SetProperty(ref _Thursday, value, "Thursday", null);
            }
        }

        public bool Tuesday
        {
            get
            {
                return _Tuesday;
            }
            set
            {
                SetProperty(ref _Tuesday, value, "Tuesday", null);
            }
        }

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

        public decimal? Vac_W_Id
        {
            get
            {
                return _VacWId;
            }
            set
            {
                SetProperty(ref _VacWId, value, "Vac_W_Id", null);
            }
        }

        public bool Wednesday
        {
            get
            {
                return _Wednesday;
            }
            set
            {
                SetProperty(ref _Wednesday, value, "Wednesday", null);
            }
        }


        /// <summary>
        /// Reads _RateHolyday2, not _RateHolyday. When editing these paired properties, both the
        /// field reference and the name string must carry the suffix, or a write would land in the
        /// other group's field.
        /// </summary>
        public double? Rate_Holyday2
        {
            get
            {
                return ToolsShare.Nvl(_RateHolyday2, 0d);
            }
            set
            {
                SetProperty(ref _RateHolyday2, value, "Rate_Holyday2", null);
            }
        }

        public double? Rate_Normal2
        {
            get
            {
                return ToolsShare.Nvl(_RateNormal2, 0d);
            }
            set
            {
                SetProperty(ref _RateNormal2, value, "Rate_Normal2", null);
            }
        }


        public bool Friday2
        {
            get
            {
                return _Friday2;
            }
            set
            {
                SetProperty(ref _Friday2, value, "Friday2", null);
            }
        }

        public bool Monday2
        {
            get
            {
                return _Monday2;
            }
            set
            {
                SetProperty(ref _Monday2, value, "Monday2", null);
            }
        }

        public bool Saturday2
        {
            get
            {
                return _Saturday2;
            }
            set
            {
                SetProperty(ref _Saturday2, value, "Saturday2", null);
            }
        }

        public bool Sunday2
        {
            get
            {
                return _Sunday2;
            }
            set
            {
                SetProperty(ref _Sunday2, value, "Sunday2", null);
            }
        }

        public bool Thursday2
        {
            get
            {
                return _Thursday2;
            }
            set
            {
                SetProperty(ref _Thursday2, value, "Thursday2", null);
            }
        }

        public bool Tuesday2
        {
            get
            {
                return _Tuesday2;
            }
            set
            {
                SetProperty(ref _Tuesday2, value, "Tuesday2", null);
            }
        }

        public bool Wednesday2
        {
            get
            {
                return _Wednesday2;
            }
            set
            {
                SetProperty(ref _Wednesday2, value, "Wednesday2", null);
            }
        }



        /// <summary>
        /// Shift_In has no Nvl call and may be null. Callers that parse it as a time must handle
        /// null and malformed text themselves.
        /// </summary>
        public string Shift_In
        {
            get
            {
                return _Shift_In;
            }
            set
            {
                SetProperty(ref _Shift_In, value, "Shift_In", null);
            }
        }

        public string Shift_Out
        {
            get
            {
                return _Shift_Out;
            }
            set
            {
                SetProperty(ref _Shift_Out, value, "Shift_Out", null);
            }
        }


        /// <summary>
        /// A single cell string for combined shift in/out, held apart from the separate Shift_In
        /// and Shift_Out values.
        /// </summary>
        public string Shift_In_Out_Cell
        {
            get
            {
                return _Shift_In_Out_Cell;
            }
            set
            {
                SetProperty(ref _Shift_In_Out_Cell, value, "Shift_In_Out_Cell", null);
            }
        }

        public string Time_Cell
        {
            get
            {
                return _TimeCell;
            }
            set
            {
                SetProperty(ref _TimeCell, value, "Time_Cell", null);
            }
        }

        /// <summary>
        /// Format ids are decimal? and returned as stored, so an unset format reads null rather
        /// than 0.
        /// </summary>
        public decimal? Time_Format_Id
        {
            get
            {
                return _TimeFormatId;
            }
            set
            {
                SetProperty(ref _TimeFormatId, value, "Time_Format_Id", null);
            }
        }


        /// <summary>
        /// Point_Price_Normal and Point_Price_Vac also appear on HrVacationWeekShift with the same
        /// types and Nvl reads, but nothing here copies values between the two classes.
        /// </summary>
        public double? Point_Price_Normal
        {
            get
            {
                return ToolsShare.Nvl(_PointPriceNormal, 0d);
            }
            set
            {
                SetProperty(ref _PointPriceNormal, value, "Point_Price_Normal", null);
            }
        }

        public double? Point_Price_Vac
        {
            get
            {
                return ToolsShare.Nvl(_PointPriceVac, 0d);
            }
            set
            {
                SetProperty(ref _PointPriceVac, value, "Point_Price_Vac", null);
            }
        }

        public double? Price1
        {
            get
            {
                return ToolsShare.Nvl(_Price1, 0d);
            }
            set
            {
                SetProperty(ref _Price1, value, "Price1", null);
            }
        }

        public double? Price2
        {
            get
            {
                // Price2 has no day flags or rate of its own in this class. It is a standalone
                // value read through Nvl like Price1.
                return ToolsShare.Nvl(_Price2, 0d);
            }
            set
            {
                SetProperty(ref _Price2, value, "Price2", null);
            }
        }
        #endregion
       
    }
}

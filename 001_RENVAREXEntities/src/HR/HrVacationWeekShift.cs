
/*
 * Holds one row keyed by an id and a shift id, with seven per-weekday integers, All_Week,
 * Holy_Days, two rates and two point prices. Unlike HrVacationWeek, the weekday values are int?
 * rather than bool. The weekday values, All_Week, Holy_Days, the rates and the point prices are
 * all read through ToolsShare.Nvl with a 0 argument, while Id and Shift_Id come back as stored.
 * Setters store raw values via the inherited SetProperty under each property's name.
 */
namespace RENVAREX.Entities.HR
{
    using RENVAREX.BaseClasses;
    /// <summary>
    /// Auto-Generated Class for the table HrVacationWeek.
    /// </summary>
    public class HrVacationWeekShift : BaseNotifyPropertyChanged
    {

        #region Fields
        /// <summary>
        /// Days are int? rather than bool, so they can hold any integer, not just on or off.
        /// Nothing here limits the range or ties them to All_Week.
        /// </summary>
        private int? _Friday;

        private decimal? _Id;

        private int? _Monday;

        private double? _PointPriceNormal;

        private double? _PointPriceVac;

        private double? _RateHolyday;

        private double? _RateNormal;

        private int? _Saturday;

        /// <summary>
        /// Shift_Id is decimal? read as stored, the same type as Shift_Id on HrVacationWeek and
        /// HrWorkingDays, so the values compare without conversion.
        /// </summary>
        private decimal? _ShiftId;

        private int? _Sunday;

        private int? _Thursday;

        private int? _Tuesday;

        private int? _Wednesday;

        /// <summary>
        /// Holy_Days and All_Week are stored independently. This class does not sum the seven day
        /// fields into All_Week, so keeping them consistent is up to whoever sets them.
        /// </summary>
        private int? _HolyDays;

        private int? _AllWeek;
        #endregion

        #region Properties
        public int? Friday
        {
            get
            {
                // Integer days use the int literal 0 with Nvl, and the doubles use 0d, matching
                // each field's type.
                return ToolsShare.Nvl(_Friday, 0);
            }
            set
            {
                SetProperty(ref _Friday, value, "Friday", null);
            }
        }

        /// <summary>
        /// Id is returned without Nvl, so a row not yet given an id reads null.
        /// </summary>
        public decimal? Id
        {
            get
            {
                return _Id;
            }
            set
            {
                SetProperty(ref _Id, value, "Id", null);
            }
        }

        public int? Monday
        {
            get
            {
                return ToolsShare.Nvl(_Monday, 0);
            }
            set
            {
                SetProperty(ref _Monday, value, "Monday", null);
            }
        }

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

        /// <summary>
        /// Rate_Holyday and Rate_Normal share names with HrVacationWeek but are separate fields
        /// here. Setting one class does not change the other.
        /// </summary>
        public double? Rate_Holyday
        {
            get
            {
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

        public int? Saturday
        {
            get
            {
                return ToolsShare.Nvl(_Saturday, 0);
            }
            set
            {
                SetProperty(ref _Saturday, value, "Saturday", null);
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

        public int? Sunday
        {
            get
            {
                return ToolsShare.Nvl(_Sunday, 0);
            }
            set
            {
                SetProperty(ref _Sunday, value, "Sunday", null);
            }
        }

        public int? Thursday
        {
            get
            {
                return ToolsShare.Nvl(_Thursday, 0);
            }
            set
            {
                SetProperty(ref _Thursday, value, "Thursday", null);
            }
        }

        public int? Tuesday
        {
            get
            {
                return ToolsShare.Nvl(_Tuesday, 0);
            }
            set
            {
                SetProperty(ref _Tuesday, value, "Tuesday", null);
            }
        }

        public int? Wednesday
        {
            get
            {
                return ToolsShare.Nvl(_Wednesday, 0);
            }
            set
            {
                SetProperty(ref _Wednesday, value, "Wednesday", null);
            }
        }

        /// <summary>
        /// All_Week reads through Nvl like the days, so an unset value goes to the helper with 0
        /// rather than being returned directly as null.
        /// </summary>
        public int? All_Week
        {
            get
            {
                return ToolsShare.Nvl(_AllWeek, 0);
            }
            set
            {
                SetProperty(ref _AllWeek, value, "All_Week", null);
            }
        }

        public int? Holy_Days
        {
            get
            {
                return ToolsShare.Nvl(_HolyDays, 0);
            }
            set
            {
                SetProperty(ref _HolyDays, value, "Holy_Days", null);
            }
        }
        #endregion

    }
}

/*
 * Describes one hotel record, covering location ids, names, contact text, star rating, and room
 * and bed totals, all exposed as properties that notify listeners when they change. Every setter
 * compares with the stored field and, on a difference, raises PropertyChanging, writes, and raises
 * PropertyChanged naming the property. The numeric properties that are not ids read through
 * ToolsShare.Nvl with a zero default, so a reader may see a value other than the one stored. Ids
 * and strings come back exactly as stored.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.Reference
{
    /// <summary>
    /// الفنادق
    /// </summary>
    public class TrmHotels : INotifyPropertyChanged
    {
        
        #region Fields

        private decimal? _CountryId;

        private string _CreationDate;

        private decimal? _CtyId;

        private int? _EnabledFlag;

        private int? _HotelBedsEnumTotal;

        private string _HotelEmail;

        private string _HotelFax;

        private decimal? _HotelId;

        private string _HotelNameA;

        private string _HotelNameE;

        private int? _HotelNum;

        private string _HotelPhone1;

        private string _HotelPhone2;

        /// <summary>
        /// Kept as a double, unlike the integer totals, so a fractional value can be stored.
        /// </summary>
        private double? _HotelRoomsDistribution;

        private int? _HotelRoomsEnumTotal;

        private int? _HotelStar;

        private string _HotelWebSite;

        #endregion

        public decimal? Country_Id { get { return _CountryId; } set { if (_CountryId != value) { SendPropertyChanging(); _CountryId = value; SendPropertyChanged("Country_Id"); } } }

        /// <summary>
        /// Creation_Date is text rather than a DateTime. No format is enforced, and string !=
        /// compares by value.
        /// </summary>
        public string Creation_Date { get { return _CreationDate; } set { if (_CreationDate != value) { SendPropertyChanging(); _CreationDate = value; SendPropertyChanged("Creation_Date"); } } }

        public decimal? Cty_Id { get { return _CtyId; } set { if (_CtyId != value) { SendPropertyChanging(); _CtyId = value; SendPropertyChanged("Cty_Id"); } } }

        public int? Enabled_Flag { get { return ToolsShare.Nvl(_EnabledFlag, 0); } set { if (_EnabledFlag != value) { SendPropertyChanging(); _EnabledFlag = value; SendPropertyChanged("Enabled_Flag"); } } }

        public int? Hotel_Beds_Enum_Total { get { return ToolsShare.Nvl(_HotelBedsEnumTotal, 0); } set { if (_HotelBedsEnumTotal != value) { SendPropertyChanging(); _HotelBedsEnumTotal = value; SendPropertyChanged("Hotel_Beds_Enum_Total"); } } }

        /// <summary>
        /// Email, fax, phones and web site are stored as given with no format check. An empty
        /// string and null count as different, so switching between them raises both events.
        /// </summary>
        public string Hotel_Email { get { return _HotelEmail; } set { if (_HotelEmail != value) { SendPropertyChanging(); _HotelEmail = value; SendPropertyChanged("Hotel_Email"); } } }

        public string Hotel_Fax { get { return _HotelFax; } set { if (_HotelFax != value) { SendPropertyChanging(); _HotelFax = value; SendPropertyChanged("Hotel_Fax"); } } }

        public decimal? Hotel_Id { get { return _HotelId; } set { if (_HotelId != value) { SendPropertyChanging(); _HotelId = value; SendPropertyChanged("Hotel_Id"); } } }

        public string Hotel_Name_A { get { return _HotelNameA; } set { if (_HotelNameA != value) { SendPropertyChanging(); _HotelNameA = value; SendPropertyChanged("Hotel_Name_A"); } } }

        public string Hotel_Name_E { get { return _HotelNameE; } set { if (_HotelNameE != value) { SendPropertyChanging(); _HotelNameE = value; SendPropertyChanged("Hotel_Name_E"); } } }

        public int? Hotel_Num { get { return ToolsShare.Nvl(_HotelNum, 0); } set { if (_HotelNum != value) { SendPropertyChanging(); _HotelNum = value; SendPropertyChanged("Hotel_Num"); } } }

        public string Hotel_Phone1 { get { return _HotelPhone1; } set { if (_HotelPhone1 != value) { SendPropertyChanging(); _HotelPhone1 = value; SendPropertyChanged("Hotel_Phone1"); } } }

        public string Hotel_Phone2 { get { return _HotelPhone2; } set { if (_HotelPhone2 != value) { SendPropertyChanging(); _HotelPhone2 = value; SendPropertyChanged("Hotel_Phone2"); } } }

        /// <summary>
        /// The fallback passed to Nvl is 0d, which matches the double type of this field.
        /// </summary>
        public double? Hotel_Rooms_Distribution { get { return ToolsShare.Nvl(_HotelRoomsDistribution, 0d); } set { if (_HotelRoomsDistribution != value) { SendPropertyChanging(); _HotelRoomsDistribution = value; SendPropertyChanged("Hotel_Rooms_Distribution"); } } }

        public int? Hotel_Rooms_Enum_Total { get { return ToolsShare.Nvl(_HotelRoomsEnumTotal, 0); } set { if (_HotelRoomsEnumTotal != value) { SendPropertyChanging(); _HotelRoomsEnumTotal = value; SendPropertyChanged("Hotel_Rooms_Enum_Total"); } } }

        /// <summary>
        /// Any int is accepted, and no star range is enforced here.
        /// </summary>
        public int? Hotel_Star { get { return ToolsShare.Nvl(_HotelStar, 0); } set { if (_HotelStar != value) { SendPropertyChanging(); _HotelStar = value; SendPropertyChanged("Hotel_Star"); } } }

        public string Hotel_Web_Site { get { return _HotelWebSite; } set { if (_HotelWebSite != value) { SendPropertyChanging(); _HotelWebSite = value; SendPropertyChanged("Hotel_Web_Site"); } } }

        #region Events
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised before the write with the shared empty-name args, so a handler can still read the
        /// old value but cannot learn from the args which property is changing.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// Raised after the write. Each setter passes its own property name as a literal, so
        /// renaming a property means changing that string too.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
        #endregion
    
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);

    }
}

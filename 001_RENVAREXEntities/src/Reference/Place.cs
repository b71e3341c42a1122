/*
 * Holds one place record with names, an email string, an id, a number and two int flags, and
 * raises change events when a property is given a different value. Each setter compares the
 * incoming value with its backing field. On a difference, it raises PropertyChanging, stores the
 * value and raises PropertyChanged with the property name through the protected helpers. Int
 * getters pass through ToolsShare.Nvl with a zero default, while id and text getters return the
 * raw field.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.Reference
{
    public class Place : INotifyPropertyChanged   
    {
        int? _EnabledFlag;
        string _PlaceEName;
        decimal? _PlaceId;
        int? _PlaceIsDefult;
        string _PlaceName;
        string _PlaceEmail;
        int? _PlaceNum;

        public int? Enabled_Flag
        {
            get { return ToolsShare.Nvl(_EnabledFlag, (int)0); }
            set
            {
                // The setter compares the raw field, not the getter's result, so 0 assigned over
                // null raises both events.
                if (_EnabledFlag != value)
                {
                    SendPropertyChanging();
                    _EnabledFlag = (int?)value;
                    SendPropertyChanged("Enabled_Flag");
                }
            }
        }
        public string Place_E_Name
        {
            get { return _PlaceEName; }
            set
            {
                if (_PlaceEName != value)
                {
                    SendPropertyChanging();
                    _PlaceEName = (string)value;
                    SendPropertyChanged("Place_E_Name");
                }
            }
        }
        public decimal? Place_Id
        {
            get { return _PlaceId; }
            set
            {
                // Assigning the same decimal id again raises nothing. Assigning 3.00m over 3m also
                // compares equal, and the field keeps 3m.
                if (_PlaceId != value)
                {
                    SendPropertyChanging();
                    _PlaceId = (decimal?)value;
                    SendPropertyChanged("Place_Id");
                }
            }
        }
        public int? Place_Is_Defult
        {
            // Reads through ToolsShare.Nvl with a zero default. No code here clears the flag on
            // other Place objects when one is set.
            get { return ToolsShare.Nvl(_PlaceIsDefult, (int)0); }
            set
            {
                if (_PlaceIsDefult != value)
                {
                    SendPropertyChanging();
                    _PlaceIsDefult = (int?)value;
                    SendPropertyChanged("Place_Is_Defult");
                }
            }
        }
        public string Place_Name
        {
            get { return _PlaceName; }
            set
            {
                if (_PlaceName != value)
                {
                    SendPropertyChanging();
                    _PlaceName = (string)value;
                    SendPropertyChanged("Place_Name");
                }
            }
        }
        public string Place_Email
        {
            get { return _PlaceEmail; }
            set
            {
                // Email text is stored as given, with no format check. Comparison is exact, so a
                // change of letter case alone raises both events.
                if (_PlaceEmail != value)
                {
                    SendPropertyChanging();
                    _PlaceEmail = (string)value;
                    SendPropertyChanged("Place_Email");
                }
            }
        }
        public int? Place_Num
        {
            get { return ToolsShare.Nvl(_PlaceNum, (int)0); }
            set
            {
                if (_PlaceNum != value)
                {
                    SendPropertyChanging();
                    _PlaceNum = (int?)value;
                    SendPropertyChanged("Place_Num");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// One static instance with an empty name is shared by every Place.
        /// </summary>
        static PropertyChangingEventArgs emptychanging = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);

        /// <summary>
        /// Raised before the write, so handlers see the old value.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }
        /// <summary>
        /// Creates new args on each call. The name passed is exactly the public property name, for
        /// example "Place_Num".
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyname));
            }
        }
    }
}

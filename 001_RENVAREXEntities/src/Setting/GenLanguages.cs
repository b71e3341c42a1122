/*
 * Holds one row keyed by Lng_Id, carrying two text values, Lng_1 and Lng_2, together with
 * Lng_Control_Name, Lng_Screen_Name, Lng_Orderkey, a string creation date and an enabled flag. It
 * implements INotifyPropertyChanged itself. Each setter compares with the field and, only on a
 * change, raises PropertyChanging with an empty name, stores the value and raises PropertyChanged
 * with its own name.
 */
using System;
using System.Xml.Serialization;
using Newtonsoft.Json;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
namespace RENVAREX.Entities.Setting
{
    public class GenLanguages : INotifyPropertyChanged
    {

        private string _CreationDate;
        /// <summary>
        /// _EnabledFlag is int? here, whereas GenApprovalsSupervisorSettingDefinition uses a plain
        /// int. This flag can therefore be null in storage, while reads go through Nvl with 0.
        /// </summary>
        private int? _EnabledFlag;
        private string _Lng1;
        private string _Lng2;
        private string _LngControlName;
        private decimal? _LngId;
        /// <summary>
        /// Lng_Orderkey is a string, so if rows are sorted by it they order as text: "10" sorts
        /// before "9" unless the values are padded to equal length.
        /// </summary>
        private string _LngOrderkey;
        private string _LngScreenName;





        public string Creation_Date
        {
            get { return this._CreationDate; }
            set
            {
                if (_CreationDate != value)
                {
                    SendPropertyChanging();
                    this._CreationDate = value;
                    SendPropertyChanged("Creation_Date");
                }
            }
        }

        public int? Enabled_Flag
        {
            get { return ToolsShare.Nvl(this._EnabledFlag, 0); }
            set
            {
                if (_EnabledFlag != value)
                {
                    SendPropertyChanging();
                    this._EnabledFlag = value;
                    SendPropertyChanged("Enabled_Flag");
                }
            }
        }

        public string Lng_1
        {
            get { return this._Lng1; }
            set
            {
                // String comparison is ordinal and case-sensitive, so changing only the letter
                // case counts as a change and raises both events.
                if (_Lng1 != value)
                {
                    SendPropertyChanging();
                    this._Lng1 = value;
                    SendPropertyChanged("Lng_1");
                }
            }
        }

        public string Lng_2
        {
            get { return this._Lng2; }
            set
            {
                if (_Lng2 != value)
                {
                    SendPropertyChanging();
                    this._Lng2 = value;
                    SendPropertyChanged("Lng_2");
                }
            }
        }

        public string Lng_Control_Name
        {
            get { return this._LngControlName; }
            set
            {
                if (_LngControlName != value)
                {
                    SendPropertyChanging();
                    this._LngControlName = value;
                    SendPropertyChanged("Lng_Control_Name");
                }
            }
        }

        public decimal? Lng_Id
        {
            get { return this._LngId; }
            set
            {
                // Lng_Id is decimal?, so unlike the Id properties of the other classes a new row
                // reads null here, and the lifted != treats a change from null to null as no
                // change.
                if (_LngId != value)
                {
                    SendPropertyChanging();
                    this._LngId = value;
                    SendPropertyChanged("Lng_Id");
                }
            }

        }
        public string Lng_Orderkey
        {
            get { return this._LngOrderkey; }
            set
            {
                if (_LngOrderkey != value)
                {
                    SendPropertyChanging();
                    this._LngOrderkey = value;
                    SendPropertyChanged("Lng_Orderkey");
                }
            }
        }

        public string Lng_Screen_Name
        {
            get { return this._LngScreenName; }
            set
            {
                if (_LngScreenName != value)
                {
                    SendPropertyChanging();
                    this._LngScreenName = value;
                    SendPropertyChanged("Lng_Screen_Name");
                }
            }
        }



        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
        /// <summary>
        /// PropertyChanging fires before the field is written, so its handlers can still read the
        /// old value through the getter. PropertyChanged fires after, when the new value is
        /// visible.
        /// </summary>
        protected virtual void SendPropertyChanging() { if ((this.PropertyChanging != null)) { this.PropertyChanging(this, emptychanging); } }
        protected virtual void SendPropertyChanged(String propertyname) { if ((this.PropertyChanged != null)) { this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname)); } }
    }
}

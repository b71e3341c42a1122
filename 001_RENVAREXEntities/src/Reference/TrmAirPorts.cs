/*
 * Holds one airport reference record: an id, Arabic and English names, a number, a creation date
 * and an enabled flag. Each setter compares the new value with its field, and only on a difference
 * raises PropertyChanging, stores the value, and raises PropertyChanged with the property name.
 * The two int? getters return ToolsShare.Nvl of their field with 0, while the rest return the
 * field directly.
 */
using System;
using System.ComponentModel;
namespace RENVAREX.Entities.Reference
{
    public class TrmAirPorts:INotifyPropertyChanged  
    {
        private decimal? _AirPortId;

        public decimal? Air_Port_Id
        {
            get { return _AirPortId; }
            set
            {
                // Null against null is equal and raises nothing. 7m against 7.000m is equal by
                // decimal value and also raises nothing.
                if (_AirPortId != value)
                {
                    this.SendPropertyChanging();
                    _AirPortId = value;
                    this.SendPropertyChanged("Air_Port_Id");
                }
            }
        }

        private string _AirPortNameA;

        public string Air_Port_Name_A
        {
            get { return _AirPortNameA; }
            set
            {
                if (_AirPortNameA != value)
                {
                    // This is raised before the store, so a changing handler reading
                    // Air_Port_Name_A still sees the previous name.
                    this.SendPropertyChanging();
                    _AirPortNameA = value;
                    this.SendPropertyChanged("Air_Port_Name_A");
                }
            }
        }

        private string _AirPortNameE;

        public string Air_Port_Name_E
        {
            get { return _AirPortNameE; }
            set
            {
                if (_AirPortNameE != value)
                {
                    this.SendPropertyChanging();
                    _AirPortNameE = value;
                    this.SendPropertyChanged("Air_Port_Name_E");
                }
            }
        }

        private int? _AirPortNum;

        public int? Air_Port_Num
        {
            // What this returns is Nvl of the field, but the setter compares the raw field.
            // Setting 0 when the field is null is therefore a change and fires both events.
            get { return ToolsShare.Nvl(_AirPortNum, 0); }
            set
            {
                if (_AirPortNum != value)
                {
                    this.SendPropertyChanging();
                    _AirPortNum = value;
                    this.SendPropertyChanged("Air_Port_Num");
                }
            }
        }

        private string _CreationDate;

        public string Creation_Date
        {
            get { return _CreationDate; }
            set
            {
                if (_CreationDate != value)
                {
                    // This is a string with no parsing. Any text, including empty or null, is
                    // stored, and only a change in characters raises events.
                    this.SendPropertyChanging();
                    _CreationDate = value;
                    this.SendPropertyChanged("Creation_Date");
                }
            }
        }

        private int? _EnabledFlag;

        public int? Enabled_Flag
        {
            get { return ToolsShare.Nvl(_EnabledFlag, 0); }
            set
            {
                if (_EnabledFlag != value)
                {
                    this.SendPropertyChanging();
                    _EnabledFlag = value;
                    this.SendPropertyChanged("Enabled_Flag");
                }
            }
        }


             #region "INotifyPropertyChanged "

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            // When nobody has subscribed, the event is null and no notification is attempted.
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        protected virtual void SendPropertyChanged(String propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                // A fresh args object is built per call, carrying the literal name the setter
                // passed. That literal must match the property name for name-based listeners.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
        #endregion
        /// <summary>
        /// This is static and shared by every instance, with an empty property name.
        /// </summary>
        static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);

    }
}

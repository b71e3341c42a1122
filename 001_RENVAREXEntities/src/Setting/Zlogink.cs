/*
 * Holds one record of five values behind properties that raise notifications only on a real
 * change. Each setter raises PropertyChanging with an empty name, writes its field, then raises
 * PropertyChanged with the property name. Creation_Date is kept as a plain string with no parsing
 * or format check, and Enabled_Flag is read through ToolsShare.Nvl with 0 while the rest return
 * their fields directly.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.Setting
{
	public class Zlogink : INotifyPropertyChanged
    {
        static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        private string _CreationDate;
        private int? _EnabledFlag;
        private decimal? _Lid;
        private string _Lk;
        private decimal? _ZlkId;

        public string Creation_Date
        {
            get { return _CreationDate; }
            set
            {
                // Comparison is by string content, so the same date text assigned twice raises one
                // pair of events, while a differently formatted text raises a new pair.
                if (_CreationDate != value)
                {

                    SendPropertyChanging();
                    _CreationDate = value;
                    SendPropertyChanged("Creation_Date");
                }
            }
        }

        public int? Enabled_Flag
        {
            // The getter goes through ToolsShare.Nvl with 0, yet the setter's guard below compares
            // against the raw nullable field, so assigning null is still detected as a change when
            // the field holds a value.
            get { return ToolsShare.Nvl(_EnabledFlag, 0); }
            set
            {
                if (_EnabledFlag != value)
                {
                    SendPropertyChanging();
                    _EnabledFlag = value;
                    SendPropertyChanged("Enabled_Flag");
                }
            }
        }

        public decimal? Lid
        {
            get { return _Lid; }
            set
            {
                if (_Lid != value)
                {
                    SendPropertyChanging();
                    _Lid = value;
                    SendPropertyChanged("Lid");
                }
            }
        }

        public string Lk
        {
            get { return _Lk; }
            set
            {
                if (_Lk != value)
                {

                    SendPropertyChanging();
                    _Lk = value;
                    SendPropertyChanged("Lk");
                }
            }
        }

        public decimal? Zlk_Id
        {
            get { return _ZlkId; }
            set
            {
                if (_ZlkId != value)
                {
                    SendPropertyChanging();
                    _ZlkId = value;
                    SendPropertyChanged("Zlk_Id");
                }
            }
        }

        /// <summary>
        /// Virtual so a subclass can change how the pre-change notice is raised; every setter calls
        /// it before its field is written, and nothing is raised when no handler is subscribed.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((PropertyChanging != null))
            {
                PropertyChanging(this, emptychanging);
            }
        }

        protected virtual void SendPropertyChanged(String propertyname)
        {
            if ((PropertyChanged != null))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
    }
}

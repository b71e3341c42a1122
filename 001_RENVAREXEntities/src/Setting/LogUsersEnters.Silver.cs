/*
 * Holds a record made of two date-like strings, a time string, a nullable identifier and a user
 * name. Each setter stores a value only when it differs from the field, raising PropertyChanging
 * first and PropertyChanged with the property's name after, so listeners are told per changed
 * property.
 */
using System.ComponentModel;
using RENVAREX.Entities;

namespace RENVAREX.Entities.Setting
{
    public class LogUsersEnters : INotifyPropertyChanged
    {
        private string _CreationDate;
        /// <summary>
        /// Date and time are kept as separate strings with no parsing or validation, so any format
        /// a caller assigns is stored and compared as text; "1/2" and "01/02" count as different
        /// values.
        /// </summary>
        private string _LogUserEnterDate;
        private decimal? _LogUserEnterId;
        private string _LogUserEnterTime;
        private string _UserName;
        public string Creation_Date
        {
            get { return _CreationDate; }
            set
            {
                if (_CreationDate != value)
                {
                    SendPropertyChanging();
                    _CreationDate = value;
                    SendPropertyChanged("Creation_Date");
                }
            }
        }

        public string Log_User_Enter_Date
        {
            get { return _LogUserEnterDate; }
            set
            {
                if (_LogUserEnterDate != value)
                {
                    SendPropertyChanging();
                    _LogUserEnterDate = value;
                    SendPropertyChanged("Log_User_Enter_Date");
                }
            }
        }

        /// <summary>
        /// Assigning null over null raises nothing. Setting a number on a null field, or null on a
        /// numbered one, raises both events.
        /// </summary>
        public decimal? Log_User_Enter_Id
        {
            get { return _LogUserEnterId; }
            set
            {
                if (_LogUserEnterId != value)
                {
                    SendPropertyChanging();
                    _LogUserEnterId = value;
                    SendPropertyChanged("Log_User_Enter_Id");
                }
            }
        }

        public string Log_User_Enter_Time
        {
            get { return _LogUserEnterTime; }
            set
            {
                if (_LogUserEnterTime != value)
                {
                    SendPropertyChanging();
                    _LogUserEnterTime = value;
                    SendPropertyChanged("Log_User_Enter_Time");
                }
            }
        }

        public string User_Name
        {
            get { return _UserName; }
            set
            {
                if (_UserName != value)
                {
                    SendPropertyChanging();
                    _UserName = value;
                    SendPropertyChanged("User_Name");
                }
            }
        }
        private static System.ComponentModel.PropertyChangingEventArgs emptychanging = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);

        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Fires before the field changes with a shared empty property name, so a handler reading
        /// the object still sees the old values.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// Raised only after the store, with a fresh args object naming the property that changed.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyname));
            }
        }
    }
}

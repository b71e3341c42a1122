/*
 * Holds an identifier, a name and a nullable user identifier. Each setter raises PropertyChanging
 * before and PropertyChanged after storing a value that differs from the current field. Getters
 * return the fields unchanged, with no default substitution.
 */
using System.ComponentModel;
using RENVAREX.Entities;

namespace RENVAREX.Entities.Setting
{
    public class LogUserSupervisor : INotifyPropertyChanged
    {
        private decimal _LogUserSupervisorId;
        private string _LogUserSupervisorName;
        private decimal? _UserId;
        /// <summary>
        /// The identifier is a non-nullable decimal, so a new instance reports 0 here until
        /// assigned, and assigning 0 first raises no events.
        /// </summary>
        public decimal Log_User_Supervisor_Id
        {
            get { return _LogUserSupervisorId; }
            set
            {
                if (_LogUserSupervisorId != value)
                {
                    SendPropertyChanging();
                    _LogUserSupervisorId = value;
                    SendPropertyChanged("Log_User_Supervisor_Id");
                }
            }
        }

        public string Log_User_Supervisor_Name
        {
            get { return _LogUserSupervisorName; }
            set
            {
                if (_LogUserSupervisorName != value)
                {
                    SendPropertyChanging();
                    _LogUserSupervisorName = value;
                    SendPropertyChanged("Log_User_Supervisor_Name");
                }
            }
        }

        public decimal? User_Id
        {
            get { return _UserId; }
            set
            {
                // This is a lifted decimal? comparison. Null against null is no change, null
                // against any number is a change, and 5 against 5.0 compare equal, so that
                // assignment raises nothing.
                if (_UserId != value)
                {
                    SendPropertyChanging();
                    _UserId = value;
                    SendPropertyChanged("User_Id");
                }
            }
        }
        private static System.ComponentModel.PropertyChangingEventArgs emptychanging = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);

        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Shares one static, empty-named args object across all instances and properties.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        protected virtual void SendPropertyChanged(string propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyname));
            }
        }
    }
}

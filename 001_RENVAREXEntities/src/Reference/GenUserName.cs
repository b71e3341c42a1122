/*
 * Holds one record of four values, two decimal? ids and two name strings, with change notification
 * per property. Each setter compares with its backing field, and on a difference raises
 * PropertyChanging, stores the value, then raises PropertyChanged with the property's name. Both
 * events go through protected virtual helpers that do nothing while no handler is attached.
 */
using System;
using System.ComponentModel;
using System.Net.Http;
using Newtonsoft.Json;

namespace RENVAREX.Entities.Reference
{
    public class GenUserName : INotifyPropertyChanged
    {
        /// <summary>
        /// Shared static args; PropertyChanging handlers get no property name from it.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;


        private decimal? _UserId;

        public decimal? User_Id
        {
            get { return _UserId; }
            set
            {

                // decimal? equality treats 1m and 1.00m as the same value, so no events are
                // raised.
                if (_UserId != value)
                {
                    this.SendPropertyChanging();
                    _UserId = value;
                    this.SendPropertyChanged("User_Id");
                }
            }
        }
        private string _UserNameA;

        public string User_Name_A
        {
            get { return _UserNameA; }
            set
            {
                // Case-sensitive ordinal comparison: "Ali" over "ali" counts as a change.
                if (_UserNameA != value)
                {
                    this.SendPropertyChanging();
                    _UserNameA = value;
                    this.SendPropertyChanged("User_Name_A");
                }
            }
        }
        private string _UserNameE;

        public string User_Name_E
        {
            get { return _UserNameE; }
            set
            {
                // Null and an empty string are treated as different, so clearing a null name to ""
                // raises both events.
                if (_UserNameE != value)
                {
                    this.SendPropertyChanging();
                    _UserNameE = value;
                    this.SendPropertyChanged("User_Name_E");
                }
            }
        }
        private decimal? _UserNameId;

        /// <summary>
        /// A second decimal? id, separate from User_Id; this class does not relate or check the
        /// two.
        /// </summary>
        public decimal? User_Name_Id
        {
            get { return _UserNameId; }
            set
            {

                if (_UserNameId != value)
                {
                    this.SendPropertyChanging();
                    _UserNameId = value;
                    this.SendPropertyChanged("User_Name_Id");
                }
            }
        }

        /// <summary>
        /// Raised before the field is written.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }
        /// <summary>
        /// Raised after the field is written, with a fresh args object.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

}

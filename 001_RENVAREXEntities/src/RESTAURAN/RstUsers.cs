/*
 * Holds one record of a decimal? and three strings behind properties that raise change
 * notifications. Every setter skips equal values, raises PropertyChanging with an empty name
 * before writing its field and PropertyChanged with its own property name afterward. Unlike the
 * int? properties elsewhere, these getters return their fields with no defaulting.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.RESTAURAN
{
	public class RstUsers : INotifyPropertyChanged
    {
        static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        private decimal? _UsrId;
        private string _UsrNameA;
        private string _UsrNameE;
        private string _UsrPass;

        public decimal? Usr_Id
        {
            get { return _UsrId; }
            set
            {
                // Assigning null when the field is already null, or 7 when it holds 7, returns
                // without raising anything.
                if (_UsrId != value)
                {
                    SendPropertyChanging();
                    _UsrId = value;
                    SendPropertyChanged("Usr_Id");
                }
            }
        }

        public string Usr_Name_A
        {
            get { return _UsrNameA; }
            set
            {
                if (_UsrNameA != value)
                {

                    SendPropertyChanging();
                    _UsrNameA = value;
                    SendPropertyChanged("Usr_Name_A");
                }
            }
        }

        public string Usr_Name_E
        {
            get { return _UsrNameE; }
            set
            {
                if (_UsrNameE != value)
                {

                    SendPropertyChanging();
                    _UsrNameE = value;
                    SendPropertyChanged("Usr_Name_E");
                }
            }
        }

        public string Usr_Pass
        {
            get { return _UsrPass; }
            set
            {
                if (_UsrPass != value)
                {

                    SendPropertyChanging();
                    _UsrPass = value;
                    SendPropertyChanged("Usr_Pass");
                }
            }
        }

        protected virtual void SendPropertyChanging()
        {
            if ((PropertyChanging != null))
            {
                PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// Raised only when at least one handler is subscribed; the name is the literal each setter
        /// supplies, which matches the public property name including its underscores.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if ((PropertyChanged != null))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
    }
}

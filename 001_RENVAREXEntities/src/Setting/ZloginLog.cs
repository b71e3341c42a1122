/*
 * Holds one record of two decimal? values and three strings behind properties that raise
 * notifications on change. Each setter raises PropertyChanging with a shared, nameless args
 * object, stores the value, then raises PropertyChanged with the property's name, and does none of
 * this when the value is unchanged. The getters return the fields as stored.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.Setting
{
	public class ZloginLog : INotifyPropertyChanged
    {
        /// <summary>
        /// Static and shared across instances, so every PropertyChanging from any setter carries an
        /// empty name.
        /// </summary>
        static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        private decimal? _Lid;
        private decimal? _LoginId;
        private string _Ls;
        private string _Lt;
        private string _Ulp;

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

        public decimal? Login_Id
        {
            get { return _LoginId; }
            set
            {
                // Lifted decimal? inequality: a null field and a null value count as equal, so
                // clearing an already empty Login_Id raises no events.
                if (_LoginId != value)
                {
                    SendPropertyChanging();
                    _LoginId = value;
                    SendPropertyChanged("Login_Id");
                }
            }
        }

        public string Ls
        {
            get { return _Ls; }
            set
            {
                if (_Ls != value)
                {

                    // Strings compare by content here, so reassigning an equal but separate string
                    // instance is a no-op.
                    SendPropertyChanging();
                    _Ls = value;
                    SendPropertyChanged("Ls");
                }
            }
        }

        public string Lt
        {
            get { return _Lt; }
            set
            {
                if (_Lt != value)
                {

                    SendPropertyChanging();
                    _Lt = value;
                    SendPropertyChanged("Lt");
                }
            }
        }

        public string Ulp
        {
            get { return _Ulp; }
            set
            {
                if (_Ulp != value)
                {

                    SendPropertyChanging();
                    _Ulp = value;
                    SendPropertyChanged("Ulp");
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
        /// The literal passed in must match the property name exactly, e.g. "Login_Id", since it is
        /// the only thing telling a listener what changed.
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

/*
 * Holds four values, one decimal? and three strings, as a change-notifying object. Each setter
 * raises PropertyChanging, stores the value and raises PropertyChanged with the property name, and
 * does so only when != shows a change. Getters return fields as stored.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace RENVAREX.Entities.Reference
{
    public class GenMachine : INotifyPropertyChanged
    {
        private decimal? _MchnId;
        private string _MchnNameA;
        private string _MchnNameE;
        /// <summary>
        /// Mchn_Num is a string, so values are compared by text, not numerically. "7" and "07"
        /// differ, and setting one after the other raises both events.
        /// </summary>
        private string _MchnNum;


        public decimal? Mchn_Id
        {
            get
            {
                return this._MchnId;
            }
            set
            {
                // Lifted decimal? comparison: null to null raises nothing, and any switch between
                // null and a number raises both events.
                if ((this._MchnId != value))
                {
                    this.SendPropertyChanging();
                    this._MchnId = value;
                    this.SendPropertyChanged("Mchn_Id");
                }
            }
        }
 

        public string Mchn_Name_A
        {
            get
            {
                return this._MchnNameA;
            }
            set
            {
                if ((this._MchnNameA != value))
                {
                    this.SendPropertyChanging();
                    this._MchnNameA = value;
                    this.SendPropertyChanged("Mchn_Name_A");
                }
            }
        }


        public string Mchn_Name_E
        {
            get
            {
                return this._MchnNameE;
            }
            set
            {
                if ((this._MchnNameE != value))
                {
                    this.SendPropertyChanging();
                    this._MchnNameE = value;
                    this.SendPropertyChanged("Mchn_Name_E");
                }
            }
        }


        public string Mchn_Num
        {
            get
            {
                return this._MchnNum;
            }
            set
            {
                if ((this._MchnNum != value))
                {
                    this.SendPropertyChanging();
                    this._MchnNum = value;
                    this.SendPropertyChanged("Mchn_Num");
                }
            }
        }

        #region PropertyChanging
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Sends the shared emptychanging args, so the name handlers receive is always
        /// String.Empty.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        #endregion

        #region PropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanged(string propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
        #endregion

        /// <summary>
        /// One static args object for all GenMachine instances, reused on every PropertyChanging
        /// raise.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
    }
}

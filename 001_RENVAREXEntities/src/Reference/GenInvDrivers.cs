/*
 * Holds six values as a change-notifying object. Each setter raises PropertyChanging, stores the
 * value and raises PropertyChanged with the property name, and only does so when != finds a
 * difference. Inv_Driver_Num and Inv_Enabled_Flag pass their fields through ToolsShare.Nvl with 0
 * on read; the other four return fields as stored. Event raising follows the same two helpers and
 * shared static args as the other classes here.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.Reference
{
    public class GenInvDrivers : INotifyPropertyChanged
    {
        /// <summary>
        /// The creation value is kept as a string. No parsing or date check happens in this class,
        /// so any text, including null, is stored.
        /// </summary>
        private string _InvCreationDate;
        private decimal? _InvDriverId;
        private string _InvDriverNameA;
        private string _InvDriverNameE;
        private Int32? _InvDriverNum;
        private Int32? _InvEnabledFlag;

        public string Inv_Creation_Date
        {
            get
            {
                return this._InvCreationDate;
            }
            set
            {
                if ((this._InvCreationDate != value))
                {
                    this.SendPropertyChanging();
                    this._InvCreationDate = value;
                    this.SendPropertyChanged("Inv_Creation_Date");
                }
            }
        }

        public decimal? Inv_Driver_Id
        {
            get
            {
                return this._InvDriverId;
            }
            set
            {
                if ((this._InvDriverId != value))
                {
                    this.SendPropertyChanging();
                    this._InvDriverId = value;
                    this.SendPropertyChanged("Inv_Driver_Id");
                }
            }
        }

        public string Inv_Driver_Name_A
        {
            get
            {
                return this._InvDriverNameA;
            }
            set
            {
                if ((this._InvDriverNameA != value))
                {
                    this.SendPropertyChanging();
                    this._InvDriverNameA = value;
                    this.SendPropertyChanged("Inv_Driver_Name_A");
                }
            }
        }


        public string Inv_Driver_Name_E
        {
            get
            {
                return this._InvDriverNameE;
            }
            set
            {
                if ((this._InvDriverNameE != value))
                {
                    this.SendPropertyChanging();
                    this._InvDriverNameE = value;
                    this.SendPropertyChanged("Inv_Driver_Name_E");
                }
            }
        }


        public Int32? Inv_Driver_Num
        {
            get
            {
                // The getter passes the field and 0 to ToolsShare.Nvl, while the setter below
                // compares against the raw field.
                return ToolsShare.Nvl(this._InvDriverNum, 0);
            }
            set
            {
                // On a fresh instance the field is null, so assigning null raises nothing, and
                // assigning 0 raises both events because null is not equal to 0.
                if ((this._InvDriverNum != value))
                {
                    this.SendPropertyChanging();
                    this._InvDriverNum = value;
                    this.SendPropertyChanged("Inv_Driver_Num");
                }
            }
        }

        public Int32? Inv_Enabled_Flag
        {
            get
            {
                return ToolsShare.Nvl(this._InvEnabledFlag, 0);
            }
            set
            {
                if ((this._InvEnabledFlag != value))
                {
                    this.SendPropertyChanging();
                    this._InvEnabledFlag = value;
                    this.SendPropertyChanged("Inv_Enabled_Flag");
                }
            }
        }

        #region PropertyChanging
        public event PropertyChangingEventHandler PropertyChanging;

        protected virtual void SendPropertyChanging()
        {
            // Guards against no subscribers, so setters work on an object nobody listens to.
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        #endregion

        #region PropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Creates fresh args with the setter's name on each call. Handlers run after the field
        /// holds the new value.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
        #endregion

        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
    }
}

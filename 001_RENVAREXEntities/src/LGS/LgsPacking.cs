/*
 * Holds a packing entry as a decimal id, two names and a number stored as text. Listeners are
 * notified of each change. A setter whose value equals the stored field returns without any event.
 * A differing value first raises PropertyChanging, then is stored, then PropertyChanged is raised
 * with the property name. Nothing in the getters substitutes defaults, so unset values read as
 * null or 0.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.LGS
{
    #region Interface Definition
    public class LgsPacking : INotifyPropertyChanged
    {
        private decimal _LgsPacId;
        private string _LgsPacNameA;
        private string _LgsPacNameE;
        private string _LgsPacNum;
        
        public decimal Lgs_Pac_Id
        {
            get { return this._LgsPacId; }
            set
            {
                // Decimal values compare by numeric value, so 2m and 2.0m are equal and the second
                // assignment raises nothing.
                if (this._LgsPacId != value)
                {
                    this.SendPropertyChanging();
                    this._LgsPacId = value;
                    this.SendPropertyChanged("Lgs_Pac_Id");
                }
            }
        }
        
        public string Lgs_Pac_Name_A
        {
            get { return this._LgsPacNameA; }
            set
            {
                if (this._LgsPacNameA != value)
                {
                    this.SendPropertyChanging();
                    this._LgsPacNameA = value;
                    this.SendPropertyChanged("Lgs_Pac_Name_A");
                }
            }
        }
        
        public string Lgs_Pac_Name_E
        {
            get { return this._LgsPacNameE; }
            set
            {
                if (this._LgsPacNameE != value)
                {
                    this.SendPropertyChanging();
                    this._LgsPacNameE = value;
                    this.SendPropertyChanged("Lgs_Pac_Name_E");
                }
            }
        }
        
        /// <summary>
        /// The number is text rather than an integer, so leading zeros, spaces and letters are kept
        /// and compared exactly.
        /// </summary>
        public string Lgs_Pac_Num
        {
            get { return this._LgsPacNum; }
            set
            {
                if (this._LgsPacNum != value)
                {
                    this.SendPropertyChanging();
                    this._LgsPacNum = value;
                    this.SendPropertyChanged("Lgs_Pac_Num");
                }
            }
        }

        #region INotifyPropertyChanged Members

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// One static args object with an empty name is sent on every PropertyChanging raise from
        /// any packing instance.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);
        /// <summary>
        /// Called by each setter before the write, so a handler can still read the value that is
        /// about to be replaced.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (PropertyChanging != null)
            {
                PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// The name argument comes from the setter's literal, which must stay identical to the
        /// property name for bindings to refresh.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }

        #endregion INotifyPropertyChanged Members

        #region Constructors
        /// <summary>
        /// Leaves the id at 0 and the names and number at null until setters assign them.
        /// </summary>
        public LgsPacking() { }
        #endregion
    }
    #endregion
}

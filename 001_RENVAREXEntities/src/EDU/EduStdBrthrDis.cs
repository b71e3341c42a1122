/*
 * Holds one row tying Std_Id and Crs_Id to a Brthr_Dis_Id and a Std_Dis_Id, all as nullable
 * decimals with change notification. Setters compare with the lifted != of decimal?, so null to a
 * value, a value to null, and one value to another each raise PropertyChanging, store, then raise
 * PropertyChanged. Equal values raise nothing. No getter here applies a default, so unset
 * identifiers read back as null.
 */
using System.ComponentModel;

namespace RENVAREX.Entities.EDU
{
    public class EduStdBrthrDis : INotifyPropertyChanged
    {
        #region Properties
        private decimal? _BrthrDisId;
        public decimal? Brthr_Dis_Id
        {
            get { return _BrthrDisId; }
            set
            {
                if (_BrthrDisId != value)
                {
                    SendPropertyChanging();
                    _BrthrDisId = value;
                    SendPropertyChanged("Brthr_Dis_Id");
                }
            }
        }

        private decimal? _CrsId;
        public decimal? Crs_Id
        {
            get { return _CrsId; }
            set
            {
                if (_CrsId != value)
                {
                    SendPropertyChanging();
                    _CrsId = value;
                    SendPropertyChanged("Crs_Id");
                }
            }
        }

        private decimal? _StdDisId;
        public decimal? Std_Dis_Id
        {
            get { return _StdDisId; }
            set
            {
                if (_StdDisId != value)
                {
                    SendPropertyChanging();
                    _StdDisId = value;
                    SendPropertyChanged("Std_Dis_Id");
                }
            }
        }

        private decimal? _StdId;
        public decimal? Std_Id
        {
            get { return _StdId; }
            set
            {
                if (_StdId != value)
                {
                    SendPropertyChanging();
                    _StdId = value;
                    SendPropertyChanged("Std_Id");
                }
            }
        }
        
        #endregion

        #region INotifyPropertyChanging Members
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);

        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Because they are protected virtual, this method and SendPropertyChanged are the points a
        /// subclass can override to intercept or suppress every notification the setters send.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanged(string propertyname)
        {
            // Checking for subscribers first means an instance with no handlers attached just
            // stores values and never builds event arguments.
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
        #endregion
    }
}

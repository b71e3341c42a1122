/*
 * Holds one item record: a decimal? id, an int? number read through ToolsShare.Nvl with a zero
 * default, a creation date string and two name strings with A and E suffixes. Each setter acts
 * only when the value differs: it raises PropertyChanging with a shared empty-name argument,
 * assigns, then raises PropertyChanged naming the property.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.TRNS
{
    public class TransItems : INotifyPropertyChanged
    {
        #region Private

        private static PropertyChangingEventArgs emptychanging =
            new PropertyChangingEventArgs(string.Empty);

        private string _CreationDate;

        private decimal? _TrnsItmId;

        /// <summary>
        /// The two names are independent, so setting one never touches the other, and either may be
        /// null or equal to the other.
        /// </summary>
        private string _TrnsItmNameA;
        private string _TrnsItmNameE;

        private int? _TrnsItmNum;

        #endregion Private

        #region Public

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

        public decimal? Trns_Itm_Id
        {
            get { return _TrnsItmId; }
            set
            {
                if (_TrnsItmId != value)
                {
                    SendPropertyChanging();
                    _TrnsItmId = value;
                    SendPropertyChanged("Trns_Itm_Id");
                }
            }
        }

        public string Trns_Itm_Name_A
        {
            get { return _TrnsItmNameA; }
            set
            {
                // The string comparison is ordinal and case-sensitive, so replacing a name with
                // the same text raises nothing, but a change of case raises both events.
                if (_TrnsItmNameA != value)
                {
                    SendPropertyChanging();
                    _TrnsItmNameA = value;
                    SendPropertyChanged("Trns_Itm_Name_A");
                }
            }
        }
        public string Trns_Itm_Name_E
        {
            get { return _TrnsItmNameE; }
            set
            {
                if (_TrnsItmNameE != value)
                {
                    SendPropertyChanging();
                    _TrnsItmNameE = value;
                    SendPropertyChanged("Trns_Itm_Name_E");
                }
            }
        }

        public int? Trns_Itm_Num
        {
            // The getter goes through Nvl with an int 0, but the setter compares the raw field.
            // Assigning 0 to a new instance, whose field is null, therefore still fires both
            // events.
            get { return ToolsShare.Nvl(_TrnsItmNum, 0); }
            set
            {
                if (_TrnsItmNum != value)
                {
                    SendPropertyChanging();
                    _TrnsItmNum = value;
                    SendPropertyChanged("Trns_Itm_Num");
                }
            }
        }

        #endregion Public

        #region INotifyPropertyChanged Members

        public event PropertyChangingEventHandler PropertyChanging;
            public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if (PropertyChanging != null)
            {
                // Shared static args are used here too, so PropertyChanging handlers receive an
                // empty name.
                PropertyChanging(this, emptychanging);
            }
        }

        protected virtual void SendPropertyChanged(String propertyname)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }

        #endregion INotifyPropertyChanged Members

    }
}

/*
 * Models a phone code row with a description and an item link, and notifies listeners when any of
 * its four properties actually changes. Each setter checks the new value against its field, raises
 * PropertyChanging with a shared empty-name argument, stores the value, and raises PropertyChanged
 * with the property's name. No getter here applies a default, so every property reads back exactly
 * what was last stored, null included.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.PH
{
    /// <summary>
    /// Table Phone_Codes
    /// </summary>
    public class PhoneCode : INotifyPropertyChanged
    {
        private String _CreationDate ;

        /// <summary>
        /// Creation_Date: Datetime
        /// </summary>
        public String Creation_Date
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

        private Decimal? _ItmId ;

        /// <summary>
        /// Itm_Id: Numeric(4, 0)
        /// </summary>
        public Decimal? Itm_Id
        {
            get { return _ItmId; }
            set
            {
                if (_ItmId != value)
                {
                    SendPropertyChanging();

                    _ItmId = value;

                    SendPropertyChanged("Itm_Id");
                }
            }
        }

        /// <summary>
        /// The setter accepts strings of any length; the Varchar(50) limit is not checked in this
        /// class.
        /// </summary>
        private String _PhCodDesc ;

        /// <summary>
        /// Ph_Cod_Desc: Varchar(50)
        /// </summary>
        public String Ph_Cod_Desc
        {
            get { return _PhCodDesc; }
            set
            {
                // The string != operator compares content, not reference, so assigning an equal
                // string built elsewhere raises nothing.
                if (_PhCodDesc != value)
                {
                    SendPropertyChanging();

                    _PhCodDesc = value;

                    SendPropertyChanged("Ph_Cod_Desc");
                }
            }
        }

        private Decimal? _PhCodId ;

        /// <summary>
        /// Ph_Cod_Id: Numeric(4, 0)
        /// </summary>
        public Decimal? Ph_Cod_Id
        {
            get { return _PhCodId; }
            set
            {
                if (_PhCodId != value)
                {
                    SendPropertyChanging();

                    _PhCodId = value;

                    SendPropertyChanged("Ph_Cod_Id");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised before each assignment, so subscribers can act while the old value is still in
        /// place.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((PropertyChanging != null))
            {
                PropertyChanging(this, emptychanging);
            }
        }

        protected virtual void SendPropertyChanged(String propertyname)
        {
            if ((PropertyChanged != null))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }

        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);
    }
}

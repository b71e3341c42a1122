/*
 * Holds one row of payment-day data as bindable properties: a Crs_Id, a Pay_Days_Id and the two
 * integer values Pay_Days_At and Pay_Days_From. Each setter does nothing when the new value equals
 * the stored one. Otherwise it raises PropertyChanging, stores the value, then raises
 * PropertyChanged with the property's name, so listeners see the old value first and the new one
 * second. The two integer getters pass the stored value and 0 to ToolsShare.Nvl, while the two
 * identifiers return the raw field.
 */
using System.ComponentModel;

namespace RENVAREX.Entities.EDU
{
    public class EduPaymentDays : INotifyPropertyChanged
    {
        #region Properties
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

        private int? _PayDaysAt;
        public int? Pay_Days_At
        {
            // The setter compares against the raw field, not this getter's result. With the field
            // null, assigning 0 still counts as a change and raises both events.
            get { return ToolsShare.Nvl(_PayDaysAt, 0); }
            set
            {
                if (_PayDaysAt != value)
                {
                    SendPropertyChanging();
                    _PayDaysAt = value;
                    SendPropertyChanged("Pay_Days_At");
                }
            }
        }

        private int? _PayDaysFrom;
        public int? Pay_Days_From
        {
            get { return ToolsShare.Nvl(_PayDaysFrom, 0); }
            set
            {
                if (_PayDaysFrom != value)
                {
                    SendPropertyChanging();
                    _PayDaysFrom = value;
                    SendPropertyChanged("Pay_Days_From");
                }
            }
        }

        private decimal? _PayDaysId;
        public decimal? Pay_Days_Id
        {
            get { return _PayDaysId; }
            set
            {
                if (_PayDaysId != value)
                {
                    SendPropertyChanging();
                    _PayDaysId = value;
                    SendPropertyChanged("Pay_Days_Id");
                }
            }
        }
        
        #endregion

        #region INotifyPropertyChanging Members
        /// <summary>
        /// One shared instance with an empty name is passed for every property, so a
        /// PropertyChanging handler cannot tell from the arguments which property is about to
        /// change.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);

        public event PropertyChangingEventHandler PropertyChanging;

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
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
        #endregion
    }
}

/*
 * Holds one extra-fee line of a registration: its own Std_Rgstr_Extra_Id, the Std_Rgstr_Id it
 * belongs to, the Extra_Fees_Id it refers to, and a Std_Rgstr_Extra_Fees_Price. As in the other
 * entities here, each setter compares the new value with the stored field. On a difference it
 * raises PropertyChanging, stores the value, and raises PropertyChanged with the property name.
 * The price getter passes its field and 0d through ToolsShare.Nvl, while the three identifiers
 * return null when unset.
 */
using System.ComponentModel;

namespace RENVAREX.Entities.EDU
{
    public class EduStudentsRegistrationExtraFees : INotifyPropertyChanged
    {
        #region Properties
        private decimal? _ExtraFeesId;
        public decimal? Extra_Fees_Id
        {
            get { return _ExtraFeesId; }
            set
            {
                if (_ExtraFeesId != value)
                {
                    SendPropertyChanging();
                    _ExtraFeesId = value;
                    SendPropertyChanged("Extra_Fees_Id");
                }
            }
        }

        private double? _StdRgstrExtraFeesPrice;
        public double? Std_Rgstr_Extra_Fees_Price
        {
            // Doubles are compared exactly, so assigning 12.5 over a stored 12.5 triggers no
            // events, while replacing a null price with 0d does.
            get { return ToolsShare.Nvl(_StdRgstrExtraFeesPrice, 0d); }
            set
            {
                if (_StdRgstrExtraFeesPrice != value)
                {
                    SendPropertyChanging();
                    _StdRgstrExtraFeesPrice = value;
                    SendPropertyChanged("Std_Rgstr_Extra_Fees_Price");
                }
            }
        }

        private decimal? _StdRgstrExtraId;
        public decimal? Std_Rgstr_Extra_Id
        {
            get { return _StdRgstrExtraId; }
            set
            {
                if (_StdRgstrExtraId != value)
                {
                    SendPropertyChanging();
                    _StdRgstrExtraId = value;
                    SendPropertyChanged("Std_Rgstr_Extra_Id");
                }
            }
        }

        private decimal? _StdRgstrId;
        /// <summary>
        /// Std_Rgstr_Id has the same name as the identifier on the registration entity, but nothing
        /// here checks that such a registration exists.
        /// </summary>
        public decimal? Std_Rgstr_Id
        {
            get { return _StdRgstrId; }
            set
            {
                if (_StdRgstrId != value)
                {
                    SendPropertyChanging();
                    _StdRgstrId = value;
                    SendPropertyChanged("Std_Rgstr_Id");
                }
            }
        }
        
        #endregion

        #region INotifyPropertyChanging Members
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);

        public event PropertyChangingEventHandler PropertyChanging;

        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                // The same static empty-named args object goes out for all four properties, so
                // PropertyChanging handlers cannot tell the price from an identifier.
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

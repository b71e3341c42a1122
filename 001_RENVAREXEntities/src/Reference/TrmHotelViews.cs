/*
 * Associates a view entry with a hotel and a Com_Id value through three nullable decimal ids, each
 * exposed by a property that notifies on change. None of these getters apply a default, so unset
 * ids read back as null. Setting an id to its current value, null included, fires no events.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.Reference
{
    /// <summary>
    /// اطلالة الغرفة
    /// </summary>
    public class TrmHotelViews : INotifyPropertyChanged
    {
        
        #region Fields

        private decimal? _ComId;

        private decimal? _HotelId;

        private decimal? _HotelViewId;

        #endregion

        public decimal? Com_Id { get { return _ComId; } set { if (_ComId != value) { SendPropertyChanging(); _ComId = value; SendPropertyChanged("Com_Id"); } } }

        public decimal? Hotel_Id { get { return _HotelId; } set { if (_HotelId != value) { SendPropertyChanging(); _HotelId = value; SendPropertyChanged("Hotel_Id"); } } }

        public decimal? Hotel_View_Id { get { return _HotelViewId; } set { if (_HotelViewId != value) { SendPropertyChanging(); _HotelViewId = value; SendPropertyChanged("Hotel_View_Id"); } } }

        #region Events
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised before the field is overwritten, so a handler still reads the old value from the
        /// property.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// Called after the write, with the literal name the setter supplies.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname)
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

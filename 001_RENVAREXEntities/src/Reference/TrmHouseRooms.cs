/*
 * Holds one house room link made of three nullable decimal ids (room, house and a Com_Id value),
 * each behind a property that tells listeners about changes. Setters fire PropertyChanging, write
 * the field, and fire PropertyChanged with the property name. They do nothing at all when the
 * value is unchanged.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.Reference
{
    /// <summary>
    /// Class for TrmHouseRoom
    /// </summary>
    public class TrmHouseRooms : INotifyPropertyChanged
    {
        
        #region Fields

        private decimal? _ComId;

        private decimal? _HouseId;

        private decimal? _HouseRoomId;

        #endregion

        public decimal? Com_Id { get { return _ComId; } set { if (_ComId != value) { SendPropertyChanging(); _ComId = value; SendPropertyChanged("Com_Id"); } } }

        public decimal? House_Id { get { return _HouseId; } set { if (_HouseId != value) { SendPropertyChanging(); _HouseId = value; SendPropertyChanged("House_Id"); } } }

        /// <summary>
        /// Lifted != on decimal? treats two nulls as equal and null versus any number as different,
        /// so clearing an id that is already null raises no events.
        /// </summary>
        public decimal? House_Room_Id { get { return _HouseRoomId; } set { if (_HouseRoomId != value) { SendPropertyChanging(); _HouseRoomId = value; SendPropertyChanged("House_Room_Id"); } } }

        #region Events
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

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

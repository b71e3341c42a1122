/*
 * Links a hotel room to a hotel and to a Com_Id value through nullable decimal ids plus one
 * nullable integer, all with change notification. Setters raise PropertyChanging, store the value,
 * and then raise PropertyChanged, but only when the value differs from the stored field.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.Reference
{
    /// <summary>
    /// غرف الفندق
    /// </summary>
    public class TrmHotelRooms : INotifyPropertyChanged
    {
        
        #region Fields

        private decimal? _ComId;

        private decimal? _HotelId;

        private decimal? _HotelRoomId;

        private int? _HotelRoomRoomsEnum;

        #endregion

        public decimal? Com_Id { get { return _ComId; } set { if (_ComId != value) { SendPropertyChanging(); _ComId = value; SendPropertyChanged("Com_Id"); } } }

        public decimal? Hotel_Id { get { return _HotelId; } set { if (_HotelId != value) { SendPropertyChanging(); _HotelId = value; SendPropertyChanged("Hotel_Id"); } } }

        public decimal? Hotel_Room_Id { get { return _HotelRoomId; } set { if (_HotelRoomId != value) { SendPropertyChanging(); _HotelRoomId = value; SendPropertyChanged("Hotel_Room_Id"); } } }

        /// <summary>
        /// The getter returns ToolsShare.Nvl of the field with 0 as the fallback. The setter's
        /// inequality test uses the raw field, so the stored null and the value a reader sees need
        /// not match.
        /// </summary>
        public int? Hotel_Room_Rooms_Enum { get { return ToolsShare.Nvl(_HotelRoomRoomsEnum, 0); } set { if (_HotelRoomRoomsEnum != value) { SendPropertyChanging(); _HotelRoomRoomsEnum = value; SendPropertyChanged("Hotel_Room_Rooms_Enum"); } } }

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
    
        /// <summary>
        /// This field is static and created once, so every instance and every property share the
        /// same changing args.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);

    }
}

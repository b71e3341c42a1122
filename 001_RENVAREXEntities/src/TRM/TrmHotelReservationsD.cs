/*
 * Holds one detail row of a hotel reservation as a bindable object: room, view and floor values, a
 * room number and two cost figures, plus an H_Rsrv_Id with the same name and type as on
 * TrmHotelReservations. A setter acts only when the new value differs from its backing field. It
 * then raises PropertyChanging, stores the value and raises PropertyChanged with the property
 * name. Cost, floor and room-number getters pass the stored value and a zero default through
 * ToolsShare.Nvl, while ids come back as stored.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.TRM
{
    public class TrmHotelReservationsD: INotifyPropertyChanged
    {
        #region Base members
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Handlers receive the shared empty-name arguments, so they cannot learn from them which
        /// property is about to change.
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
        /// <summary>
        /// Created once for the type; every changing notification from every detail instance passes
        /// this same object.
        /// </summary>
        static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
        #endregion
		#region Contract fields...
		private decimal? _HotelRoomId;
		private decimal? _HotelViewId;
		private decimal? _HRsrvId;
		private double? _HRsrvdCost;
		private int? _HRsrvdFloor;
		private decimal? _HRsrvdId;
		private int? _HRsrvdRoomNum;
		private double? _HRsrvdTotalCost;
		#endregion
		#region Class Properties
        public decimal? Hotel_Room_Id
        {
            get { return _HotelRoomId; }
            set
            {
			    // Nullable comparison treats null and null as equal, so clearing an id that is
			    // already null raises nothing.
			    if ((_HotelRoomId != value))
                {
                    SendPropertyChanging();
                    _HotelRoomId = value;
                    SendPropertyChanged("Hotel_Room_Id");
                }
            }
        }
        public decimal? Hotel_View_Id
        {
            get { return _HotelViewId; }
            set
            {
			    if ((_HotelViewId != value))
                {
                    SendPropertyChanging();
                    _HotelViewId = value;
                    SendPropertyChanged("Hotel_View_Id");
                }
            }
        }
        public decimal? H_Rsrv_Id
        {
            get { return _HRsrvId; }
            set
            {
			    if ((_HRsrvId != value))
                {
                    SendPropertyChanging();
                    _HRsrvId = value;
                    SendPropertyChanged("H_Rsrv_Id");
                }
            }
        }
        public double? H_Rsrvd_Cost
        {
            // The setter compares the raw field, so assigning 0 to a cost that was never set
            // counts as a change and fires both events.
            get { return ToolsShare.Nvl(_HRsrvdCost, (double)0); }
            set
            {
			    if ((_HRsrvdCost != value))
                {
                    SendPropertyChanging();
                    _HRsrvdCost = value;
                    SendPropertyChanged("H_Rsrvd_Cost");
                }
            }
        }
        public int? H_Rsrvd_Floor
        {
            get { return ToolsShare.Nvl(_HRsrvdFloor, 0); }
            set
            {
			    if ((_HRsrvdFloor != value))
                {
                    SendPropertyChanging();
                    _HRsrvdFloor = value;
                    SendPropertyChanged("H_Rsrvd_Floor");
                }
            }
        }
        public decimal? H_Rsrvd_Id
        {
            get { return _HRsrvdId; }
            set
            {
			    if ((_HRsrvdId != value))
                {
                    SendPropertyChanging();
                    _HRsrvdId = value;
                    SendPropertyChanged("H_Rsrvd_Id");
                }
            }
        }
        public int? H_Rsrvd_Room_Num
        {
            get { return ToolsShare.Nvl(_HRsrvdRoomNum,0); }
            set
            {
			    if ((_HRsrvdRoomNum != value))
                {
                    SendPropertyChanging();
                    _HRsrvdRoomNum = value;
                    SendPropertyChanged("H_Rsrvd_Room_Num");
                }
            }
        }
        public double? H_Rsrvd_Total_Cost
        {
            // The total cost is stored independently of H_Rsrvd_Cost; nothing in this class
            // derives one from the other or from H_Rsrvd_Room_Num.
            get { return ToolsShare.Nvl(_HRsrvdTotalCost, (double)0); }
            set
            {
			    if ((_HRsrvdTotalCost != value))
                {
                    SendPropertyChanging();
                    _HRsrvdTotalCost = value;
                    SendPropertyChanged("H_Rsrvd_Total_Cost");
                }
            }
        }
		#endregion
    }
}

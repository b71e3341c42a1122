using System.ComponentModel;

namespace RENVAREX.Entities.TRM {
    /// <summary>
    /// تفاصيل طلبات الرحلات الإستثنائية
    /// </summary>
    public class TrmPlaneFlightsD : INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);
        private string _CreationDate;
        /// <summary>
        /// بتاريخ
        /// </summary>
        public string Creation_Date
        {
            get
            {
                return this._CreationDate;
            }
            set
            {
                if (this._CreationDate != value)
                {
                    this.SendPropertyChanging();
                    this._CreationDate = value;
                    this.SendPropertyChanged("Creation_Date");
                }
            }
        }

        private int? _EnabledFlag;
        /// <summary>
        /// ساري
        /// </summary>
        public int? Enabled_Flag
        {
            get
            {
                return ToolsShare.Nvl(this._EnabledFlag, 0);
            }
            set
            {
                if (this._EnabledFlag != value)
                {
                    this.SendPropertyChanging();
                    this._EnabledFlag = value;
                    this.SendPropertyChanged("Enabled_Flag");
                }
            }
        }

        private decimal? _PlaneFlightDId;
        /// <summary>
        /// مفتاح رحلة جزئية
        /// </summary>
        public decimal? Plane_Flight_D_Id
        {
            get
            {
                return this._PlaneFlightDId;
            }
            set
            {
                if (this._PlaneFlightDId != value)
                {
                    this.SendPropertyChanging();
                    this._PlaneFlightDId = value;
                    this.SendPropertyChanged("Plane_Flight_D_Id");
                }
            }
        }

        private decimal? _PlaneFlightId;
        /// <summary>
        /// مفتاح رحلة استثنائية
        /// </summary>
        public decimal? Plane_Flight_Id
        {
            get
            {
                return this._PlaneFlightId;
            }
            set
            {
                if (this._PlaneFlightId != value)
                {
                    this.SendPropertyChanging();
                    this._PlaneFlightId = value;
                    this.SendPropertyChanged("Plane_Flight_Id");
                }
            }
        }

        private decimal? _PlaneFlightRootId;
        /// <summary>
        /// مفتاح الرحلة الجزئية
        /// </summary>
        public decimal? Plane_Flight_Root_Id
        {
            get
            {
                return this._PlaneFlightRootId;
            }
            set
            {
                if (this._PlaneFlightRootId != value)
                {
                    this.SendPropertyChanging();
                    this._PlaneFlightRootId = value;
                    this.SendPropertyChanged("Plane_Flight_Root_Id");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging() {
            if ((this.PropertyChanging != null)) {
                this.PropertyChanging(this, emptychanging);
            }
        }

        protected virtual void SendPropertyChanged(string propertyname) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
    }
}

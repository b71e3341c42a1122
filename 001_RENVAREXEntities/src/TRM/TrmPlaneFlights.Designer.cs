using System.ComponentModel;

namespace RENVAREX.Entities.TRM {
    /// <summary>
    /// طلب رحلة استثنائية
    /// </summary>
    public class TrmPlaneFlights : INotifyPropertyChanged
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

        private int? _PlaneFlightConfirmFlag;
        /// <summary>
        /// مؤكد
        /// </summary>
        public int? Plane_Flight_Confirm_Flag
        {
            get
            {
                return ToolsShare.Nvl(this._PlaneFlightConfirmFlag, 0);
            }
            set
            {
                if (this._PlaneFlightConfirmFlag != value)
                {
                    this.SendPropertyChanging();
                    this._PlaneFlightConfirmFlag = value;
                    this.SendPropertyChanged("Plane_Flight_Confirm_Flag");
                }
            }
        }

        private string _PlaneFlightDateBack;
        /// <summary>
        /// بتاريخ العودة
        /// </summary>
        public string Plane_Flight_Date_Back
        {
            get
            {
                return this._PlaneFlightDateBack;
            }
            set
            {
                if (this._PlaneFlightDateBack != value)
                {
                    this.SendPropertyChanging();
                    this._PlaneFlightDateBack = value;
                    this.SendPropertyChanged("Plane_Flight_Date_Back");
                }
            }
        }

        private string _PlaneFlightDateGo;
        /// <summary>
        /// بتاريخ
        /// </summary>
        public string Plane_Flight_Date_Go
        {
            get
            {
                return this._PlaneFlightDateGo;
            }
            set
            {
                if (this._PlaneFlightDateGo != value)
                {
                    this.SendPropertyChanging();
                    this._PlaneFlightDateGo = value;
                    this.SendPropertyChanged("Plane_Flight_Date_Go");
                }
            }
        }

        private string _PlaneFlightDesc;
        /// <summary>
        /// البيان
        /// </summary>
        public string Plane_Flight_Desc
        {
            get
            {
                return this._PlaneFlightDesc;
            }
            set
            {
                if (this._PlaneFlightDesc != value)
                {
                    this.SendPropertyChanging();
                    this._PlaneFlightDesc = value;
                    this.SendPropertyChanged("Plane_Flight_Desc");
                }
            }
        }

        private decimal? _PlaneFlightId;
        /// <summary>
        /// مفتاح الطلب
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

        private int? _PlaneFlightNum;
        /// <summary>
        /// الرقم
        /// </summary>
        public int? Plane_Flight_Num
        {
            get
            {
                return ToolsShare.Nvl(this._PlaneFlightNum, 0);
            }
            set
            {
                if (this._PlaneFlightNum != value)
                {
                    this.SendPropertyChanging();
                    this._PlaneFlightNum = value;
                    this.SendPropertyChanged("Plane_Flight_Num");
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

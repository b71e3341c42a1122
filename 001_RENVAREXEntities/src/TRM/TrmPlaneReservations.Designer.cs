using System.ComponentModel;

namespace RENVAREX.Entities.TRM {
    /// <summary>
    /// الطائرات
    /// </summary>
    public class TrmPlaneReservations : INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);
        private decimal? _AgentId;
        /// <summary>
        /// الوكيل
        /// </summary>
        public decimal? Agent_Id
        {
            get
            {
                return this._AgentId;
            }
            set
            {
                if (this._AgentId != value)
                {
                    this.SendPropertyChanging();
                    this._AgentId = value;
                    this.SendPropertyChanged("Agent_Id");
                }
            }
        }

        private decimal? _AirLineId;
        /// <summary>
        /// الناقل
        /// </summary>
        public decimal? Air_Line_Id
        {
            get
            {
                return this._AirLineId;
            }
            set
            {
                if (this._AirLineId != value)
                {
                    this.SendPropertyChanging();
                    this._AirLineId = value;
                    this.SendPropertyChanged("Air_Line_Id");
                }
            }
        }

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

        private string _PlaneRsrvContractDate;
        /// <summary>
        /// بتاريخ
        /// </summary>
        public string Plane_Rsrv_Contract_Date
        {
            get
            {
                return this._PlaneRsrvContractDate;
            }
            set
            {
                if (this._PlaneRsrvContractDate != value)
                {
                    this.SendPropertyChanging();
                    this._PlaneRsrvContractDate = value;
                    this.SendPropertyChanged("Plane_Rsrv_Contract_Date");
                }
            }
        }

        private string _PlaneRsrvContractNum;
        /// <summary>
        /// رقم العقد
        /// </summary>
        public string Plane_Rsrv_Contract_Num
        {
            get
            {
                return this._PlaneRsrvContractNum;
            }
            set
            {
                if (this._PlaneRsrvContractNum != value)
                {
                    this.SendPropertyChanging();
                    this._PlaneRsrvContractNum = value;
                    this.SendPropertyChanged("Plane_Rsrv_Contract_Num");
                }
            }
        }

        private double? _PlaneRsrvCostTotal;
        /// <summary>
        /// تكلفة الحجز
        /// </summary>
        public double? Plane_Rsrv_Cost_Total
        {
            get
            {
                return ToolsShare.Nvl(this._PlaneRsrvCostTotal, 0d);
            }
            set
            {
                if (this._PlaneRsrvCostTotal != value)
                {
                    this.SendPropertyChanging();
                    this._PlaneRsrvCostTotal = value;
                    this.SendPropertyChanged("Plane_Rsrv_Cost_Total");
                }
            }
        }

        private string _PlaneRsrvFromDate;
        /// <summary>
        /// بتاريخ
        /// </summary>
        public string Plane_Rsrv_From_Date
        {
            get
            {
                return this._PlaneRsrvFromDate;
            }
            set
            {
                if (this._PlaneRsrvFromDate != value)
                {
                    this.SendPropertyChanging();
                    this._PlaneRsrvFromDate = value;
                    this.SendPropertyChanged("Plane_Rsrv_From_Date");
                }
            }
        }

        private double? _PlaneRsrvHourCost;
        /// <summary>
        /// سعر الساعة
        /// </summary>
        public double? Plane_Rsrv_Hour_Cost
        {
            get
            {
                return ToolsShare.Nvl(this._PlaneRsrvHourCost, 0d);
            }
            set
            {
                if (this._PlaneRsrvHourCost != value)
                {
                    this.SendPropertyChanging();
                    this._PlaneRsrvHourCost = value;
                    this.SendPropertyChanged("Plane_Rsrv_Hour_Cost");
                }
            }
        }

        private double? _PlaneRsrvHoursNum;
        /// <summary>
        /// ساعات الحجز
        /// </summary>
        public double? Plane_Rsrv_Hours_Num
        {
            get
            {
                return ToolsShare.Nvl(this._PlaneRsrvHoursNum, 0d);
            }
            set
            {
                if (this._PlaneRsrvHoursNum != value)
                {
                    this.SendPropertyChanging();
                    this._PlaneRsrvHoursNum = value;
                    this.SendPropertyChanged("Plane_Rsrv_Hours_Num");
                }
            }
        }

        private decimal? _PlaneRsrvId;
        /// <summary>
        /// مفتاح الحجز
        /// </summary>
        public decimal? Plane_Rsrv_Id
        {
            get
            {
                return this._PlaneRsrvId;
            }
            set
            {
                if (this._PlaneRsrvId != value)
                {
                    this.SendPropertyChanging();
                    this._PlaneRsrvId = value;
                    this.SendPropertyChanged("Plane_Rsrv_Id");
                }
            }
        }

        private int? _PlaneRsrvNum;
        /// <summary>
        /// الرقم
        /// </summary>
        public int? Plane_Rsrv_Num
        {
            get
            {
                return ToolsShare.Nvl(this._PlaneRsrvNum, 0);
            }
            set
            {
                if (this._PlaneRsrvNum != value)
                {
                    this.SendPropertyChanging();
                    this._PlaneRsrvNum = value;
                    this.SendPropertyChanged("Plane_Rsrv_Num");
                }
            }
        }

        private string _PlaneRsrvPlaneNameA;
        /// <summary>
        /// الطائرة العربي
        /// </summary>
        public string Plane_Rsrv_Plane_Name_A
        {
            get
            {
                return this._PlaneRsrvPlaneNameA;
            }
            set
            {
                if (this._PlaneRsrvPlaneNameA != value)
                {
                    this.SendPropertyChanging();
                    this._PlaneRsrvPlaneNameA = value;
                    this.SendPropertyChanged("Plane_Rsrv_Plane_Name_A");
                }
            }
        }

        private string _PlaneRsrvPlaneNameE;
        /// <summary>
        /// الطائرة الانكليزي
        /// </summary>
        public string Plane_Rsrv_Plane_Name_E
        {
            get
            {
                return this._PlaneRsrvPlaneNameE;
            }
            set
            {
                if (this._PlaneRsrvPlaneNameE != value)
                {
                    this.SendPropertyChanging();
                    this._PlaneRsrvPlaneNameE = value;
                    this.SendPropertyChanged("Plane_Rsrv_Plane_Name_E");
                }
            }
        }

        private int? _PlaneRsrvSeatNum;
        /// <summary>
        /// الركاب
        /// </summary>
        public int? Plane_Rsrv_Seat_Num
        {
            get
            {
                return ToolsShare.Nvl(this._PlaneRsrvSeatNum, 0);
            }
            set
            {
                if (this._PlaneRsrvSeatNum != value)
                {
                    this.SendPropertyChanging();
                    this._PlaneRsrvSeatNum = value;
                    this.SendPropertyChanged("Plane_Rsrv_Seat_Num");
                }
            }
        }

        private string _PlaneRsrvToDate;
        /// <summary>
        /// إلى تاريخ
        /// </summary>
        public string Plane_Rsrv_To_Date
        {
            get
            {
                return this._PlaneRsrvToDate;
            }
            set
            {
                if (this._PlaneRsrvToDate != value)
                {
                    this.SendPropertyChanging();
                    this._PlaneRsrvToDate = value;
                    this.SendPropertyChanged("Plane_Rsrv_To_Date");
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

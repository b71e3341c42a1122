using System.ComponentModel;

namespace RENVAREX.Entities.TRM {
    /// <summary>
    /// تفاصيل طلب الرحلات
    /// </summary>
    public class TrmPlaneFlightsRoots : INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);
        private decimal? _AccId;
        /// <summary>
        /// الحساب
        /// </summary>
        public decimal? Acc_Id
        {
            get
            {
                return this._AccId;
            }
            set
            {
                if (this._AccId != value)
                {
                    this.SendPropertyChanging();
                    this._AccId = value;
                    this.SendPropertyChanged("Acc_Id");
                }
            }
        }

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

        private decimal? _AirPortIdFrom;
        /// <summary>
        /// من
        /// </summary>
        public decimal? Air_Port_Id_From
        {
            get
            {
                return this._AirPortIdFrom;
            }
            set
            {
                if (this._AirPortIdFrom != value)
                {
                    this.SendPropertyChanging();
                    this._AirPortIdFrom = value;
                    this.SendPropertyChanged("Air_Port_Id_From");
                }
            }
        }

        private decimal? _AirPortIdTo;
        /// <summary>
        /// إلى
        /// </summary>
        public decimal? Air_Port_Id_To
        {
            get
            {
                return this._AirPortIdTo;
            }
            set
            {
                if (this._AirPortIdTo != value)
                {
                    this.SendPropertyChanging();
                    this._AirPortIdTo = value;
                    this.SendPropertyChanged("Air_Port_Id_To");
                }
            }
        }

        private decimal? _ComIdCreditType;
        /// <summary>
        /// طريقة الدفع
        /// </summary>
        public decimal? Com_Id_Credit_Type
        {
            get
            {
                return this._ComIdCreditType;
            }
            set
            {
                if (this._ComIdCreditType != value)
                {
                    this.SendPropertyChanging();
                    this._ComIdCreditType = value;
                    this.SendPropertyChanged("Com_Id_Credit_Type");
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

        private double? _PlaneFlightRootAdlCost;
        /// <summary>
        /// تكلفة البالغ
        /// </summary>
        public double? Plane_Flight_Root_Adl_Cost
        {
            get
            {
                return ToolsShare.Nvl(this._PlaneFlightRootAdlCost, 0d);
            }
            set
            {
                if (this._PlaneFlightRootAdlCost != value)
                {
                    this.SendPropertyChanging();
                    this._PlaneFlightRootAdlCost = value;
                    this.SendPropertyChanged("Plane_Flight_Root_Adl_Cost");
                }
            }
        }

        private double? _PlaneFlightRootAdlCostTotal;
        /// <summary>
        /// اجمالي تكلفة البالغ
        /// </summary>
        public double? Plane_Flight_Root_Adl_Cost_Total
        {
            get
            {
                return ToolsShare.Nvl(this._PlaneFlightRootAdlCostTotal, 0d);
            }
            set
            {
                if (this._PlaneFlightRootAdlCostTotal != value)
                {
                    this.SendPropertyChanging();
                    this._PlaneFlightRootAdlCostTotal = value;
                    this.SendPropertyChanged("Plane_Flight_Root_Adl_Cost_Total");
                }
            }
        }

        private double? _PlaneFlightRootAdlPrice;
        /// <summary>
        /// سعر البالغ
        /// </summary>
        public double? Plane_Flight_Root_Adl_Price
        {
            get
            {
                return ToolsShare.Nvl(this._PlaneFlightRootAdlPrice, 0d);
            }
            set
            {
                if (this._PlaneFlightRootAdlPrice != value)
                {
                    this.SendPropertyChanging();
                    this._PlaneFlightRootAdlPrice = value;
                    this.SendPropertyChanged("Plane_Flight_Root_Adl_Price");
                }
            }
        }

        private double? _PlaneFlightRootAdlPriceTotal;
        /// <summary>
        /// اجمالي سعر البالغ
        /// </summary>
        public double? Plane_Flight_Root_Adl_Price_Total
        {
            get
            {
                return ToolsShare.Nvl(this._PlaneFlightRootAdlPriceTotal, 0d);
            }
            set
            {
                if (this._PlaneFlightRootAdlPriceTotal != value)
                {
                    this.SendPropertyChanging();
                    this._PlaneFlightRootAdlPriceTotal = value;
                    this.SendPropertyChanged("Plane_Flight_Root_Adl_Price_Total");
                }
            }
        }

        private string _PlaneFlightRootArr;
        /// <summary>
        /// مأهولة
        /// </summary>
        public string Plane_Flight_Root_Arr
        {
            get
            {
                return this._PlaneFlightRootArr;
            }
            set
            {
                if (this._PlaneFlightRootArr != value)
                {
                    this.SendPropertyChanging();
                    this._PlaneFlightRootArr = value;
                    this.SendPropertyChanged("Plane_Flight_Root_Arr");
                }
            }
        }

        private string _PlaneFlightRootArrDate;
        /// <summary>
        /// بتاريخ
        /// </summary>
        public string Plane_Flight_Root_Arr_Date
        {
            get
            {
                return this._PlaneFlightRootArrDate;
            }
            set
            {
                if (this._PlaneFlightRootArrDate != value)
                {
                    this.SendPropertyChanging();
                    this._PlaneFlightRootArrDate = value;
                    this.SendPropertyChanged("Plane_Flight_Root_Arr_Date");
                }
            }
        }

        private string _PlaneFlightRootArrTime;
        /// <summary>
        /// في تمام الساعة
        /// </summary>
        public string Plane_Flight_Root_Arr_Time
        {
            get
            {
                return this._PlaneFlightRootArrTime;
            }
            set
            {
                if (this._PlaneFlightRootArrTime != value)
                {
                    this.SendPropertyChanging();
                    this._PlaneFlightRootArrTime = value;
                    this.SendPropertyChanged("Plane_Flight_Root_Arr_Time");
                }
            }
        }

        private string _PlaneFlightRootDep;
        /// <summary>
        /// انزال
        /// </summary>
        public string Plane_Flight_Root_Dep
        {
            get
            {
                return this._PlaneFlightRootDep;
            }
            set
            {
                if (this._PlaneFlightRootDep != value)
                {
                    this.SendPropertyChanging();
                    this._PlaneFlightRootDep = value;
                    this.SendPropertyChanged("Plane_Flight_Root_Dep");
                }
            }
        }

        private string _PlaneFlightRootDepDate;
        /// <summary>
        /// بتاريخ
        /// </summary>
        public string Plane_Flight_Root_Dep_Date
        {
            get
            {
                return this._PlaneFlightRootDepDate;
            }
            set
            {
                if (this._PlaneFlightRootDepDate != value)
                {
                    this.SendPropertyChanging();
                    this._PlaneFlightRootDepDate = value;
                    this.SendPropertyChanged("Plane_Flight_Root_Dep_Date");
                }
            }
        }

        private string _PlaneFlightRootDepTime;
        /// <summary>
        /// في تمام الساعة
        /// </summary>
        public string Plane_Flight_Root_Dep_Time
        {
            get
            {
                return this._PlaneFlightRootDepTime;
            }
            set
            {
                if (this._PlaneFlightRootDepTime != value)
                {
                    this.SendPropertyChanging();
                    this._PlaneFlightRootDepTime = value;
                    this.SendPropertyChanged("Plane_Flight_Root_Dep_Time");
                }
            }
        }

        private string _PlaneFlightRootDesc;
        /// <summary>
        /// البيان
        /// </summary>
        public string Plane_Flight_Root_Desc
        {
            get
            {
                return this._PlaneFlightRootDesc;
            }
            set
            {
                if (this._PlaneFlightRootDesc != value)
                {
                    this.SendPropertyChanging();
                    this._PlaneFlightRootDesc = value;
                    this.SendPropertyChanged("Plane_Flight_Root_Desc");
                }
            }
        }

        private decimal? _PlaneFlightRootId;
        /// <summary>
        /// مفتاح الرحلة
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

        private double? _PlaneFlightRootInfCost;
        /// <summary>
        /// تكلفة الرضيع
        /// </summary>
        public double? Plane_Flight_Root_Inf_Cost
        {
            get
            {
                return ToolsShare.Nvl(this._PlaneFlightRootInfCost, 0d);
            }
            set
            {
                if (this._PlaneFlightRootInfCost != value)
                {
                    this.SendPropertyChanging();
                    this._PlaneFlightRootInfCost = value;
                    this.SendPropertyChanged("Plane_Flight_Root_Inf_Cost");
                }
            }
        }

        private double? _PlaneFlightRootInfPrice;
        /// <summary>
        /// سعر الرضيع
        /// </summary>
        public double? Plane_Flight_Root_Inf_Price
        {
            get
            {
                return ToolsShare.Nvl(this._PlaneFlightRootInfPrice, 0d);
            }
            set
            {
                if (this._PlaneFlightRootInfPrice != value)
                {
                    this.SendPropertyChanging();
                    this._PlaneFlightRootInfPrice = value;
                    this.SendPropertyChanged("Plane_Flight_Root_Inf_Price");
                }
            }
        }

        private int? _PlaneFlightRootNum;
        /// <summary>
        /// الرقم
        /// </summary>
        public int? Plane_Flight_Root_Num
        {
            get
            {
                return ToolsShare.Nvl(this._PlaneFlightRootNum, 0);
            }
            set
            {
                if (this._PlaneFlightRootNum != value)
                {
                    this.SendPropertyChanging();
                    this._PlaneFlightRootNum = value;
                    this.SendPropertyChanged("Plane_Flight_Root_Num");
                }
            }
        }

        private string _PlaneFlightRootPeriod;
        /// <summary>
        /// الوقت
        /// </summary>
        public string Plane_Flight_Root_Period
        {
            get
            {
                return this._PlaneFlightRootPeriod;
            }
            set
            {
                if (this._PlaneFlightRootPeriod != value)
                {
                    this.SendPropertyChanging();
                    this._PlaneFlightRootPeriod = value;
                    this.SendPropertyChanged("Plane_Flight_Root_Period");
                }
            }
        }

        private int? _PlaneFlightRootSeatsNum;
        /// <summary>
        /// عدد الركاب المتوقع
        /// </summary>
        public int? Plane_Flight_Root_Seats_Num
        {
            get
            {
                return ToolsShare.Nvl(this._PlaneFlightRootSeatsNum, 0);
            }
            set
            {
                if (this._PlaneFlightRootSeatsNum != value)
                {
                    this.SendPropertyChanging();
                    this._PlaneFlightRootSeatsNum = value;
                    this.SendPropertyChanged("Plane_Flight_Root_Seats_Num");
                }
            }
        }

        private decimal? _PlaneRsrvId;
        /// <summary>
        /// الطائرة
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

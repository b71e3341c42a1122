namespace RENVAREX.Entities.QU
{
    using System;
    using System.ComponentModel;

    public class QuTruckRequestD : INotifyPropertyChanged
    {
        #region Private Fields
        private string _TrckReqDAlvNum;
        private string _TrckReqDBlNum;
        private string _TrckReqDDecNum;
        private string _TrckReqDDischr;
        private string _TrckReqDGoodDes;
        private decimal? _TrckReqDId;
        private int? _TrckReqDNum;
        private decimal? _TrckReqDPckNum;
        private string _TrckReqDRlsNum;
        private decimal? _TrckReqDWeight;
        private decimal? _TrckReqId;
        #endregion //Private Fields

        #region Public Properties
        public string Trck_Req_D_Alv_Num
        {
            get
            {
                return _TrckReqDAlvNum;
            }
            set
            {
                if ((_TrckReqDAlvNum != value))
                {
                    SendPropertyChanging();
                    this._TrckReqDAlvNum = value;
                    SendPropertyChanged("Trck_Req_D_Alv_Num");
                }
            }
        }

        public string Trck_Req_D_Bl_Num
        {
            get
            {
                return _TrckReqDBlNum;
            }
            set
            {
                if ((_TrckReqDBlNum != value))
                {
                    SendPropertyChanging();
                    this._TrckReqDBlNum = value;
                    SendPropertyChanged("Trck_Req_D_Bl_Num");
                }
            }
        }

        public string Trck_Req_D_Dec_Num
        {
            get
            {
                return _TrckReqDDecNum;
            }
            set
            {
                if ((_TrckReqDDecNum != value))
                {
                    SendPropertyChanging();
                    this._TrckReqDDecNum = value;
                    SendPropertyChanged("Trck_Req_D_Dec_Num");
                }
            }
        }

        public string Trck_Req_D_Dischr
        {
            get
            {
                return _TrckReqDDischr;
            }
            set
            {
                if ((_TrckReqDDischr != value))
                {
                    SendPropertyChanging();
                    this._TrckReqDDischr = value;
                    SendPropertyChanged("Trck_Req_D_Dischr");
                }
            }
        }

        public string Trck_Req_D_Good_Des
        {
            get
            {
                return _TrckReqDGoodDes;
            }
            set
            {
                if ((_TrckReqDGoodDes != value))
                {
                    SendPropertyChanging();
                    this._TrckReqDGoodDes = value;
                    SendPropertyChanged("Trck_Req_D_Good_Des");
                }
            }
        }

        public decimal? Trck_Req_D_Id
        {
            get
            {
                return _TrckReqDId;
            }
            set
            {
                if ((_TrckReqDId != value))
                {
                    SendPropertyChanging();
                    this._TrckReqDId = value;
                    SendPropertyChanged("Trck_Req_D_Id");
                }
            }
        }

        public int? Trck_Req_D_Num
        {
            get
            {
                return ToolsShare.Nvl(this._TrckReqDNum, 0); 
            }
            set
            {
                if ((_TrckReqDNum != value))
                {
                    SendPropertyChanging();
                    this._TrckReqDNum = value;
                    SendPropertyChanged("Trck_Req_D_Num");
                }
            }
        }

        public decimal? Trck_Req_D_Pck_Num
        {
            get
            {
                return _TrckReqDPckNum;
            }
            set
            {
                if ((_TrckReqDPckNum != value))
                {
                    SendPropertyChanging();
                    this._TrckReqDPckNum = value;
                    SendPropertyChanged("Trck_Req_D_Pck_Num");
                }
            }
        }

        public string Trck_Req_D_Rls_Num
        {
            get
            {
                return _TrckReqDRlsNum;
            }
            set
            {
                if ((_TrckReqDRlsNum != value))
                {
                    SendPropertyChanging();
                    this._TrckReqDRlsNum = value;
                    SendPropertyChanged("Trck_Req_D_Rls_Num");
                }
            }
        }

        public decimal? Trck_Req_D_Weight
        {
            get
            {
                return _TrckReqDWeight;
            }
            set
            {
                if ((_TrckReqDWeight != value))
                {
                    SendPropertyChanging();
                    this._TrckReqDWeight = value;
                    SendPropertyChanged("Trck_Req_D_Weight");
                }
            }
        }

        public decimal? Trck_Req_Id
        {
            get
            {
                return _TrckReqId;
            }
            set
            {
                if ((_TrckReqId != value))
                {
                    SendPropertyChanging();
                    this._TrckReqId = value;
                    SendPropertyChanged("Trck_Req_Id");
                }
            }
        }
        #endregion
    
        #region INotifyPropertyChanging Members
        public event PropertyChangingEventHandler PropertyChanging;

        protected virtual void SendPropertyChanging()
        {
         PropertyChangingEventHandler emptyEvent = PropertyChanging;  
         if (emptyEvent!= null)
         {
            PropertyChanging(this, emptychanging);                                    
         }

        }

        protected virtual void SendPropertyChanged(String propertyname)
        {
         PropertyChangedEventHandler emptyEvent = PropertyChanged;  
         if (emptyEvent!= null)
         {
             PropertyChanged(this, new PropertyChangedEventArgs(propertyname));                                   
         }

        }
        #endregion
        private static System.ComponentModel.PropertyChangingEventArgs emptychanging = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);

        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

    }
}

namespace RENVAREX.Entities.QU
{
    using System;
    using System.ComponentModel;

    public class TicBus : INotifyPropertyChanged
    {
        #region Private Fields
        private decimal? _CmpId;
        private int? _TicBusChairsNum;
        private int? _TicBusChairsNumL;
        private int? _TicBusChairsNumR;
        private decimal _TicBusId;
        private int? _TicBusLastRowsChairs;
        private int? _TicBusNextToDriverChairs;
        private string _TicBusNum;
        private string _TicBusName;
        private int? _TicBusRowsNum;
        #endregion //Private Fields

        #region Public Properties
        public decimal? Cmp_Id
        {
            get
            {
                return _CmpId;
            }
            set
            {
                if ((_CmpId != value))
                {
                    SendPropertyChanging();
                    this._CmpId = value;
                    SendPropertyChanged("Cmp_Id");
                }
            }
        }

        public int? Tic_Bus_Chairs_Num
        {
            get
            {
                 return ToolsShare.Nvl(this._TicBusChairsNum, 0); 
            }
            set
            {
                if ((_TicBusChairsNum != value))
                {
                    SendPropertyChanging();
                    this._TicBusChairsNum = value;
                    SendPropertyChanged("Tic_Bus_Chairs_Num");
                }
            }
        }

        public int? Tic_Bus_Chairs_Num_L
        {
            get
            {
                 return ToolsShare.Nvl(this._TicBusChairsNumL, 0); 
            }
            set
            {
                if ((_TicBusChairsNumL != value))
                {
                    SendPropertyChanging();
                    this._TicBusChairsNumL = value;
                    SendPropertyChanged("Tic_Bus_Chairs_Num_L");
                }
            }
        }

        public int? Tic_Bus_Chairs_Num_R
        {
            get
            {
                 return ToolsShare.Nvl(this._TicBusChairsNumR, 0); 
            }
            set
            {
                if ((_TicBusChairsNumR != value))
                {
                    SendPropertyChanging();
                    this._TicBusChairsNumR = value;
                    SendPropertyChanged("Tic_Bus_Chairs_Num_R");
                }
            }
        }

        public decimal Tic_Bus_Id
        {
            get
            {
                return _TicBusId;
            }
            set
            {
                if ((_TicBusId != value))
                {
                    SendPropertyChanging();
                    this._TicBusId = value;
                    SendPropertyChanged("Tic_Bus_Id");
                }
            }
        }

        public int? Tic_Bus_Last_Rows_Chairs
        {
            get
            {
                 return ToolsShare.Nvl(this._TicBusLastRowsChairs, 0); 
            }
            set
            {
                if ((_TicBusLastRowsChairs != value))
                {
                    SendPropertyChanging();
                    this._TicBusLastRowsChairs = value;
                    SendPropertyChanged("Tic_Bus_Last_Rows_Chairs");
                }
            }
        }

        public int? Tic_Bus_Next_To_Driver_Chairs
        {
            get
            {
                 return ToolsShare.Nvl(this._TicBusNextToDriverChairs, 0); 
            }
            set
            {
                if ((_TicBusNextToDriverChairs != value))
                {
                    SendPropertyChanging();
                    this._TicBusNextToDriverChairs = value;
                    SendPropertyChanged("Tic_Bus_Next_To_Driver_Chairs");
                }
            }
        }

        public string Tic_Bus_Num
        {
            get
            {
                return _TicBusNum;
            }
            set
            {
                if ((_TicBusNum != value))
                {
                    SendPropertyChanging();
                    this._TicBusNum = value;
                    SendPropertyChanged("Tic_Bus_Num");
                }
            }
        }

        public string Tic_Bus_Name
        {
            get
            {
                return _TicBusName;
            }
            set
            {
                if ((_TicBusName != value))
                {
                    SendPropertyChanging();
                    this._TicBusName = value;
                    SendPropertyChanged("Tic_Bus_Name");
                }
            }
        }

        public int? Tic_Bus_Rows_Num
        {
            get
            {
                 return ToolsShare.Nvl(this._TicBusRowsNum, 0); 
            }
            set
            {
                if ((_TicBusRowsNum != value))
                {
                    SendPropertyChanging();
                    this._TicBusRowsNum = value;
                    SendPropertyChanged("Tic_Bus_Rows_Num");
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

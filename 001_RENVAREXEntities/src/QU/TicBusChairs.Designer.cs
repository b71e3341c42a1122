namespace RENVAREX.Entities.QU
{
    using System;
    using System.ComponentModel;

    public class TicBusChairs : INotifyPropertyChanged
    {
        #region Private Fields
        private decimal _TicBusChairId;
        private int? _TicBusChairIsCheck;
        private int? _TicBusChairNum;
        private int? _TicBusChairNumShow;
        private decimal? _TicBusId;
        #endregion //Private Fields

        #region Public Properties
        public decimal Tic_Bus_Chair_Id
        {
            get
            {
                return _TicBusChairId;
            }
            set
            {
                if ((_TicBusChairId != value))
                {
                    SendPropertyChanging();
                    this._TicBusChairId = value;
                    SendPropertyChanged("Tic_Bus_Chair_Id");
                }
            }
        }

        public int? Tic_Bus_Chair_Is_Check
        {
            get
            {
                 return ToolsShare.Nvl(this._TicBusChairIsCheck, 0); 
            }
            set
            {
                if ((_TicBusChairIsCheck != value))
                {
                    SendPropertyChanging();
                    this._TicBusChairIsCheck = value;
                    SendPropertyChanged("Tic_Bus_Chair_Is_Check");
                }
            }
        }

        public int? Tic_Bus_Chair_Num
        {
            get
            {
                 return ToolsShare.Nvl(this._TicBusChairNum, 0); 
            }
            set
            {
                if ((_TicBusChairNum != value))
                {
                    SendPropertyChanging();
                    this._TicBusChairNum = value;
                    SendPropertyChanged("Tic_Bus_Chair_Num");
                }
            }
        }

        public int? Tic_Bus_Chair_Num_Show
        {
            get
            {
                 return ToolsShare.Nvl(this._TicBusChairNumShow, 0); 
            }
            set
            {
                if ((_TicBusChairNumShow != value))
                {
                    SendPropertyChanging();
                    this._TicBusChairNumShow = value;
                    SendPropertyChanged("Tic_Bus_Chair_Num_Show");
                }
            }
        }

        public decimal? Tic_Bus_Id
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

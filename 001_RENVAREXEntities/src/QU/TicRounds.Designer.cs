namespace RENVAREX.Entities.QU
{
    using System;
    using System.ComponentModel;

    public class TicRounds : INotifyPropertyChanged
    {
        #region Private Fields
        private decimal? _CmpId;
        private int? _RndEnableFlag;
        private decimal? _RndId;
        private string _RndNameA;
        private string _RndNameE;
        private string _RndTime;
        private decimal? _TicBusId;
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

        public int? Rnd_Enable_Flag
        {
            get
            {
                 return ToolsShare.Nvl(this._RndEnableFlag, 0); 
            }
            set
            {
                if ((_RndEnableFlag != value))
                {
                    SendPropertyChanging();
                    this._RndEnableFlag = value;
                    SendPropertyChanged("Rnd_Enable_Flag");
                }
            }
        }

        public decimal? Rnd_Id
        {
            get
            {
                return _RndId;
            }
            set
            {
                if ((_RndId != value))
                {
                    SendPropertyChanging();
                    this._RndId = value;
                    SendPropertyChanged("Rnd_Id");
                }
            }
        }

        public string Rnd_Name_A
        {
            get
            {
                return _RndNameA;
            }
            set
            {
                if ((_RndNameA != value))
                {
                    SendPropertyChanging();
                    this._RndNameA = value;
                    SendPropertyChanged("Rnd_Name_A");
                }
            }
        }

        public string Rnd_Name_E
        {
            get
            {
                return _RndNameE;
            }
            set
            {
                if ((_RndNameE != value))
                {
                    SendPropertyChanging();
                    this._RndNameE = value;
                    SendPropertyChanged("Rnd_Name_E");
                }
            }
        }

        public string Rnd_Time
        {
            get
            {
                return _RndTime;
            }
            set
            {
                if ((_RndTime != value))
                {
                    SendPropertyChanging();
                    this._RndTime = value;
                    SendPropertyChanged("Rnd_Time");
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

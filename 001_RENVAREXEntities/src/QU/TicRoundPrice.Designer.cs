namespace RENVAREX.Entities.QU
{
    using System;
    using System.ComponentModel;

    public class TicRoundPrice : INotifyPropertyChanged
    {
        #region Private Fields
        private decimal? _ComIdPrcType;
        private decimal? _RndId;
        private decimal? _RndPrcId;
        private double? _RndPrcPrice;
        #endregion //Private Fields

        #region Public Properties
        public decimal? Com_Id_Prc_Type
        {
            get
            {
                return _ComIdPrcType;
            }
            set
            {
                if ((_ComIdPrcType != value))
                {
                    SendPropertyChanging();
                    this._ComIdPrcType = value;
                    SendPropertyChanged("Com_Id_Prc_Type");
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

        public decimal? Rnd_Prc_Id
        {
            get
            {
                return _RndPrcId;
            }
            set
            {
                if ((_RndPrcId != value))
                {
                    SendPropertyChanging();
                    this._RndPrcId = value;
                    SendPropertyChanged("Rnd_Prc_Id");
                }
            }
        }

        public double? Rnd_Prc_Price
        {
            get
            {
                 return ToolsShare.Nvl(this._RndPrcPrice, 0d); 
            }
            set
            {
                if ((_RndPrcPrice != value))
                {
                    SendPropertyChanging();
                    this._RndPrcPrice = value;
                    SendPropertyChanged("Rnd_Prc_Price");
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

/*
 * Holds five values behind change-notifying properties. Two of them, Car_Ship_Cont_Exp_Id and
 * Car_Ship_Car_Id, share their names and nullable decimal types with properties of
 * CarShipContainerExpd and CarShipCarsd. Each setter raises PropertyChanging, writes the field and
 * raises PropertyChanged only when the value differs from what is stored, and the amount getter
 * goes through ToolsShare.Nvl.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.CarShipping
{
    public class CarShipContExpdPartion : INotifyPropertyChanged
    {
        private decimal? _CarShipContExpId;
        private decimal? _CarShipCarId;
        private Double? _CarShipContExpPrtAmount;
        private decimal _CarShipContExpPrtId;
        private string _CarShipContExpPrtPart;
        public decimal? Car_Ship_Cont_Exp_Id
        {
            get
            {
                return _CarShipContExpId;
            }
            set
            {
                // The comparison is lifted over decimal?: null to null raises nothing, and because
                // decimal equality ignores scale, replacing 5.0 with 5.00 is no change either.
                if ((_CarShipContExpId != value))
                {
                    SendPropertyChanging();
                    _CarShipContExpId = value;
                    SendPropertyChanged("Car_Ship_Cont_Exp_Id");
                }
            }
        }
        public decimal? Car_Ship_Car_Id
        {
            get
            {
                return _CarShipCarId;
            }
            set
            {
                if ((_CarShipCarId != value))
                {
                    SendPropertyChanging();
                    _CarShipCarId = value;
                    SendPropertyChanged("Car_Ship_Car_Id");
                }
            }
        }
        public Double? Car_Ship_Cont_Exp_Prt_Amount
        {
            get
            {
               // The amount reads through ToolsShare.Nvl with 0d, while the setter compares the
               // raw field, not the getter's result. For example, with null stored, assigning 0 is
               // a change and raises both events.
               return ToolsShare.Nvl(_CarShipContExpPrtAmount,0d);
            }
            set
            {
                if ((_CarShipContExpPrtAmount != value))
                {
                    SendPropertyChanging();
                    _CarShipContExpPrtAmount = value;
                    SendPropertyChanged("Car_Ship_Cont_Exp_Prt_Amount");
                }
            }
        }
        public decimal Car_Ship_Cont_Exp_Prt_Id
        {
            get
            {
                return _CarShipContExpPrtId;
            }
            set
            {
                // This id is non-nullable and starts at 0 on a new instance; only a different
                // value triggers the two events.
                if ((_CarShipContExpPrtId != value))
                {
                    SendPropertyChanging();
                    _CarShipContExpPrtId = value;
                    SendPropertyChanged("Car_Ship_Cont_Exp_Prt_Id");
                }
            }
        }
        public string Car_Ship_Cont_Exp_Prt_Part
        {
            get
            {
                return _CarShipContExpPrtPart;
            }
            set
            {
                // Text is stored as given with no trimming, so "A" and "A " are different values
                // and switching between them notifies.
                if ((_CarShipContExpPrtPart != value))
                {
                    SendPropertyChanging();
                    _CarShipContExpPrtPart = value;
                    SendPropertyChanged("Car_Ship_Cont_Exp_Prt_Part");
                }
            }
        }
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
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
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
    }
}

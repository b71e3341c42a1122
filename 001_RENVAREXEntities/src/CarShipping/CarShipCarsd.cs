/*
 * Holds eleven values, among them three Double amounts and a date kept as plain text, each behind
 * a property that raises PropertyChanging, stores the value and raises PropertyChanged only when
 * it differs from the stored field. Four getters, for the price, the flag, the rate and the F
 * price, route the field through ToolsShare.Nvl with a zero second argument, while their setters
 * compare the raw field. Car_Ship_Card_Price, Rate_Amount and Car_Ship_Card_F_Price are each
 * stored independently, and no relation between them is enforced here.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.CarShipping
{
    public class CarShipCarsd : INotifyPropertyChanged
    {
        private decimal? _AccIdEx;
        private decimal? _AccId;
        private decimal? _CarShipCarId;
        /// <summary>
        /// The date is stored as a string and never parsed here, so any text is accepted and two
        /// spellings of the same day count as different values.
        /// </summary>
        private string _CarShipCardDate;
        private decimal _CarShipCardId;
        private Double? _CarShipCardPrice;
        private string _CarShipCardSpecs;
        private int? _ShowInContFlag;
        private decimal? _CurId;
        private Double? _RateAmount;
        private Double? _CarShipCardFPrice;
        public decimal? Acc_Id_Ex
        {
            get
            {
                return _AccIdEx;
            }
            set
            {
                // Both fields are nullable, so assigning null over a stored number is a change and
                // raises both events.
                if ((_AccIdEx != value))
                {
                    SendPropertyChanging();
                    _AccIdEx = value;
                    SendPropertyChanged("Acc_Id_Ex");
                }
            }
        }
        public decimal? Acc_Id
        {
            get
            {
                return _AccId;
            }
            set
            {
                if ((_AccId != value))
                {
                    SendPropertyChanging();
                    _AccId = value;
                    SendPropertyChanged("Acc_Id");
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
        public string Car_Ship_Card_Date
        {
            get
            {
                return _CarShipCardDate;
            }
            set
            {
                if ((_CarShipCardDate != value))
                {
                    SendPropertyChanging();
                    _CarShipCardDate = value;
                    SendPropertyChanged("Car_Ship_Card_Date");
                }
            }
        }
        public decimal Car_Ship_Card_Id
        {
            get
            {
                return _CarShipCardId;
            }
            set
            {
                // Not nullable, so it reads 0 until set; assigning 0 to a fresh instance is no
                // change and raises nothing.
                if ((_CarShipCardId != value))
                {
                    SendPropertyChanging();
                    _CarShipCardId = value;
                    SendPropertyChanged("Car_Ship_Card_Id");
                }
            }
        }
        public Double? Car_Ship_Card_Price
        {
            get
            {
               // Reads go through ToolsShare.Nvl with 0d, but the setter below tests the raw
               // field: with the field null, assigning 0 still counts as a change, stores 0 and
               // raises both events.
               return ToolsShare.Nvl(_CarShipCardPrice,0d);
            }
            set
            {
                // For Double, NaN != NaN is true, so assigning NaN while NaN is already stored
                // raises both events every time.
                if ((_CarShipCardPrice != value))
                {
                    SendPropertyChanging();
                    _CarShipCardPrice = value;
                    SendPropertyChanged("Car_Ship_Card_Price");
                }
            }
        }
        public string Car_Ship_Card_Specs
        {
            get
            {
                return _CarShipCardSpecs;
            }
            set
            {
                if ((_CarShipCardSpecs != value))
                {
                    SendPropertyChanging();
                    _CarShipCardSpecs = value;
                    SendPropertyChanged("Car_Ship_Card_Specs");
                }
            }
        }
        public int? Show_In_Cont_Flag
        {
            get
            {
                return ToolsShare.Nvl(_ShowInContFlag,0);
            }
            set
            {
                if ((_ShowInContFlag != value))
                {
                    SendPropertyChanging();
                    _ShowInContFlag = value;
                    SendPropertyChanged("Show_In_Cont_Flag");
                }
            }
        }
        public decimal? Cur_Id
        {
            get
            {
                return _CurId;
            }
            set
            {
                if ((_CurId != value))
                {
                    SendPropertyChanging();
                    _CurId = value;
                    SendPropertyChanged("Cur_Id");
                }
            }
        }
        public Double? Rate_Amount
        {
            get
            {
               return ToolsShare.Nvl(_RateAmount,0d);
            }
            set
            {
                if ((_RateAmount != value))
                {
                    SendPropertyChanging();
                    _RateAmount = value;
                    SendPropertyChanged("Rate_Amount");
                }
            }
        }
        public Double? Car_Ship_Card_F_Price
        {
            get
            {
               return ToolsShare.Nvl(_CarShipCardFPrice,0d);
            }
            set
            {
                if ((_CarShipCardFPrice != value))
                {
                    SendPropertyChanging();
                    _CarShipCardFPrice = value;
                    SendPropertyChanged("Car_Ship_Card_F_Price");
                }
            }
        }
        /// <summary>
        /// The class implements only INotifyPropertyChanged, so subscribers must hold a
        /// CarShipCarsd reference to attach to this PropertyChanging event.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void SendPropertyChanging()
        {
            if ((PropertyChanging != null))
            {
                // Every property change sends the same static args with an empty name, so handlers
                // of this event learn only that something on this instance is about to change.
                PropertyChanging(this, emptychanging);
            }
        }
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if ((PropertyChanged != null))
            {
                // A fresh args object per call carries the specific property name given by each
                // setter.
                PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
    }
}

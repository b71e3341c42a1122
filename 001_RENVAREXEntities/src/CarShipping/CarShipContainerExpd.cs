/*
 * Holds ten values, among them three Double amounts and a date kept as text, behind properties
 * that raise PropertyChanging, write the field and raise PropertyChanged only when the new value
 * differs from the stored one. Car_Ship_Cont_Exp_Id is a nullable decimal with the same name as
 * the non-nullable id of CarShipContainerExp. The amount, rate and F amount getters route through
 * ToolsShare.Nvl, and none of the three is computed from the others here.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.CarShipping
{
    public class CarShipContainerExpd : INotifyPropertyChanged
    {
        private decimal? _AccIdEx;
        private decimal? _AccId;
        private Double? _CarShipContExpdAmount;
        private string _CarShipContExpdDate;
        private decimal _CarShipContExpdId;
        private decimal? _CarShipContExpId;
        private string _CarShipContExpdSpecs;
        private decimal? _CurId;
        private Double? _RateAmount;
        private Double? _CarShipContExpdFAmount;
        public decimal? Acc_Id_Ex
        {
            get
            {
                return _AccIdEx;
            }
            set
            {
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
                // Lifted != on decimal?: null to a number, or a number to null, is a change; null
                // to null is not.
                if ((_AccId != value))
                {
                    SendPropertyChanging();
                    _AccId = value;
                    SendPropertyChanged("Acc_Id");
                }
            }
        }
        public Double? Car_Ship_Cont_Expd_Amount
        {
            get
            {
               // Reads pass through ToolsShare.Nvl with 0d while the setter below checks the raw
               // field; for example, with null stored, assigning 0 counts as a change, stores 0
               // and raises both events.
               return ToolsShare.Nvl(_CarShipContExpdAmount,0d);
            }
            set
            {
                // For Double, NaN != NaN is true, so re-assigning NaN notifies on every call.
                if ((_CarShipContExpdAmount != value))
                {
                    SendPropertyChanging();
                    _CarShipContExpdAmount = value;
                    SendPropertyChanged("Car_Ship_Cont_Expd_Amount");
                }
            }
        }
        public string Car_Ship_Cont_Expd_Date
        {
            get
            {
                return _CarShipContExpdDate;
            }
            set
            {
                // The date is plain text compared ordinally and never parsed, so any format is
                // accepted, and two differently written equal dates count as a change.
                if ((_CarShipContExpdDate != value))
                {
                    SendPropertyChanging();
                    _CarShipContExpdDate = value;
                    SendPropertyChanged("Car_Ship_Cont_Expd_Date");
                }
            }
        }
        public string Car_Ship_Cont_Expd_Specs
        {
            get
            {
                return _CarShipContExpdSpecs;
            }
            set
            {
                if ((_CarShipContExpdSpecs != value))
                {
                    SendPropertyChanging();
                    _CarShipContExpdSpecs = value;
                    SendPropertyChanged("Car_Ship_Cont_Expd_Specs");
                }
            }
        }
        public decimal Car_Ship_Cont_Expd_Id
        {
            get
            {
                return _CarShipContExpdId;
            }
            set
            {
                // Non-nullable id: it reads 0 until set, and assigning 0 to a fresh instance
                // raises nothing.
                if ((_CarShipContExpdId != value))
                {
                    SendPropertyChanging();
                    _CarShipContExpdId = value;
                    SendPropertyChanged("Car_Ship_Cont_Expd_Id");
                }
            }
        }
        public decimal? Car_Ship_Cont_Exp_Id
        {
            get
            {
                return _CarShipContExpId;
            }
            set
            {
                // Unlike the id above, this one may be null; assigning 3 after 3.0 is no change
                // because decimal equality ignores scale.
                if ((_CarShipContExpId != value))
                {
                    SendPropertyChanging();
                    _CarShipContExpId = value;
                    SendPropertyChanged("Car_Ship_Cont_Exp_Id");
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
        public Double? Car_Ship_Cont_Expd_F_Amount
        {
            get
            {
               // Stored independently of Car_Ship_Cont_Expd_Amount and Rate_Amount; no setter here
               // recomputes one from the others, so callers must set each.
               return ToolsShare.Nvl(_CarShipContExpdFAmount,0d);
            }
            set
            {
                if ((_CarShipContExpdFAmount != value))
                {
                    SendPropertyChanging();
                    _CarShipContExpdFAmount = value;
                    SendPropertyChanged("Car_Ship_Cont_Expd_F_Amount");
                }
            }
        }
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void SendPropertyChanging()
        {
            if ((PropertyChanging != null))
            {
                // The shared empty-name args tell PropertyChanging handlers only that this
                // instance is about to change, not which property.
                PropertyChanging(this, emptychanging);
            }
        }
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if ((PropertyChanged != null))
            {
                // Each call builds new args with the name the setter passed, which must stay equal
                // to the property's actual name.
                PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
    }
}

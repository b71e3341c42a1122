/*
 * Holds six values in private fields, each exposed through a property whose setter first compares
 * the new value with the stored field. Only when they differ does it raise PropertyChanging, write
 * the field, then raise PropertyChanged with that property's name. Re-assigning an equal value
 * therefore notifies nobody. No validation or parsing happens here, so any value of the declared
 * type is accepted.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.CarShipping
{
    public class CarShipCarsExpStng : INotifyPropertyChanged
    {
        private decimal? _AccId;
        private decimal? _AccIdEx;
        private decimal _CarShipCarExpStngId;
        private string _CarShipCarExpStngSpecs;
        private decimal? _CountryId;
        private int? _ShowInContFlag;
        public decimal? Acc_Id
        {
            get
            {
                return _AccId;
            }
            set
            {
                // This is a lifted comparison on the nullable field: null against null counts as
                // equal and raises nothing, while null against 0 counts as a change.
                if ((_AccId != value))
                {
                    // PropertyChanging fires before the field is written, so its handlers can
                    // still read the old value through the getter.
                    SendPropertyChanging();
                    _AccId = value;
                    SendPropertyChanged("Acc_Id");
                }
            }
        }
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
        public decimal Car_Ship_Car_Exp_Stng_Id
        {
            get
            {
                return _CarShipCarExpStngId;
            }
            set
            {
                // Decimal equality ignores scale, so with 1.0 stored, assigning 1.00 is treated as
                // no change and the field keeps 1.0.
                if ((_CarShipCarExpStngId != value))
                {
                    SendPropertyChanging();
                    _CarShipCarExpStngId = value;
                    SendPropertyChanged("Car_Ship_Car_Exp_Stng_Id");
                }
            }
        }
        public string Car_Ship_Car_Exp_Stng_Specs
        {
            get
            {
                return _CarShipCarExpStngSpecs;
            }
            set
            {
                if ((_CarShipCarExpStngSpecs != value))
                {
                    SendPropertyChanging();
                    _CarShipCarExpStngSpecs = value;
                    SendPropertyChanged("Car_Ship_Car_Exp_Stng_Specs");
                }
            }
        }
        public decimal? Country_Id
        {
            get
            {
                return _CountryId;
            }
            set
            {
                if ((_CountryId != value))
                {
                    SendPropertyChanging();
                    _CountryId = value;
                    SendPropertyChanged("Country_Id");
                }
            }
        }
        public int? Show_In_Cont_Flag
        {
            get
            {
               // The getter passes the raw field through ToolsShare.Nvl with 0 as its second
               // argument, but the setter below compares against the raw field, not the getter's
               // result.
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
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void SendPropertyChanging()
        {
            if ((PropertyChanging != null))
            {
                // One shared args object with an empty property name goes out for every property,
                // so a PropertyChanging handler cannot tell which property is about to change;
                // only PropertyChanged carries the name.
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

/*
 * Holds five values behind properties whose setters notify only on a real change: compare with the
 * stored field, raise PropertyChanging, write, then raise PropertyChanged with the property name.
 * Its layout parallels CarShipCarsExpStng, with Cont in place of Car in the id and specs names and
 * no Show_In_Cont_Flag. Unlike that class, no getter here goes through ToolsShare.Nvl, so every
 * read returns the field as stored, nulls included.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.CarShipping
{
    public class CarShipContainerExpStng : INotifyPropertyChanged
    {
        private decimal? _AccId;
        private decimal? _AccIdEx;
        private decimal _CarShipContExpStngId;
        private string _CarShipContExpStngSpecs;
        private decimal? _CountryId;
        public decimal? Acc_Id
        {
            get
            {
                return _AccId;
            }
            set
            {
                // This is a nullable comparison: null over null is no change, while null over any
                // number is a change.
                if ((_AccId != value))
                {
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
        public decimal Car_Ship_Cont_Exp_Stng_Id
        {
            get
            {
                return _CarShipContExpStngId;
            }
            set
            {
                // Non-nullable: a new instance reads 0, and assigning 0.0 then is no change
                // because decimal equality ignores scale.
                if ((_CarShipContExpStngId != value))
                {
                    SendPropertyChanging();
                    _CarShipContExpStngId = value;
                    SendPropertyChanged("Car_Ship_Cont_Exp_Stng_Id");
                }
            }
        }
        public string Car_Ship_Cont_Exp_Stng_Specs
        {
            get
            {
                return _CarShipContExpStngSpecs;
            }
            set
            {
                // Strings compare by content, so re-assigning the same text from another source
                // raises nothing.
                if ((_CarShipContExpStngSpecs != value))
                {
                    SendPropertyChanging();
                    _CarShipContExpStngSpecs = value;
                    SendPropertyChanged("Car_Ship_Cont_Exp_Stng_Specs");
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
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void SendPropertyChanging()
        {
            if ((PropertyChanging != null))
            {
                // Handlers get an empty property name here, so they cannot learn which property is
                // changing until PropertyChanged follows.
                PropertyChanging(this, emptychanging);
            }
        }
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if ((PropertyChanged != null))
            {
                // New args per call carry the exact name each setter passed.
                PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
    }
}

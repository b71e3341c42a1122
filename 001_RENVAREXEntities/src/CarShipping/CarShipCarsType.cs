/*
 * Holds an id and three strings behind properties that raise PropertyChanging, assign, and then
 * raise PropertyChanged, but only when the incoming value differs from the stored one. Getters
 * return the fields unchanged, so strings never set read back as null.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.CarShipping
{
    public class CarShipCarsType : INotifyPropertyChanged
    {
        private decimal _CarShipCarTypeId;
        private string _CarShipCarTypeNameA;
        private string _CarShipCarTypeNameE;
        private string _CarShipCarTypeNum;
        public decimal Car_Ship_Car_Type_Id
        {
            get
            {
                return _CarShipCarTypeId;
            }
            set
            {
                // A new instance holds 0 here, so assigning 0 first raises no events at all.
                if ((_CarShipCarTypeId != value))
                {
                    SendPropertyChanging();
                    _CarShipCarTypeId = value;
                    SendPropertyChanged("Car_Ship_Car_Type_Id");
                }
            }
        }
        public string Car_Ship_Car_Type_Name_A
        {
            get
            {
                return _CarShipCarTypeNameA;
            }
            set
            {
                // String != compares contents ordinally, so assigning a separate string instance
                // with equal text raises nothing.
                if ((_CarShipCarTypeNameA != value))
                {
                    SendPropertyChanging();
                    _CarShipCarTypeNameA = value;
                    SendPropertyChanged("Car_Ship_Car_Type_Name_A");
                }
            }
        }
        public string Car_Ship_Car_Type_Name_E
        {
            get
            {
                return _CarShipCarTypeNameE;
            }
            set
            {
                if ((_CarShipCarTypeNameE != value))
                {
                    SendPropertyChanging();
                    _CarShipCarTypeNameE = value;
                    // The literal passed to SendPropertyChanged must match the property name
                    // exactly, because listeners receive only this text as the name of what
                    // changed; renaming the property without updating the string leaves them
                    // hearing the old name.
                    SendPropertyChanged("Car_Ship_Car_Type_Name_E");
                }
            }
        }
        public string Car_Ship_Car_Type_Num
        {
            get
            {
                return _CarShipCarTypeNum;
            }
            set
            {
                if ((_CarShipCarTypeNum != value))
                {
                    SendPropertyChanging();
                    _CarShipCarTypeNum = value;
                    SendPropertyChanged("Car_Ship_Car_Type_Num");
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
        /// <summary>
        /// Created once when the type's static fields initialize and reused by every instance; it
        /// carries no per-change data.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
    }
}

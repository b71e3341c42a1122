/*
 * Holds one car-shipping auction record as an object whose changes can be watched. Five properties
 * each wrap a private field. When a new value differs from the stored one, the setter raises
 * PropertyChanging, stores the value, then raises PropertyChanged with the property name through
 * the two protected Send methods. No getter here uses ToolsShare.Nvl, so the nullable Acc_Id reads
 * null until set.
 */
using System;
using System.ComponentModel;


namespace RENVAREX.Entities.CarShipping
{
    public class CarShipAuction : INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);

        private System.Nullable<decimal> _AccId;
        /// <summary>
        /// Non-nullable, so it reads 0 on a new object, and setting 0 then raises no events.
        /// CarShipCars has a nullable property of the same name.
        /// </summary>
        private decimal _CarShipActnId;
        /// <summary>
        /// Name_A and Name_E are separate strings with no link kept between them, so setting one
        /// never raises events for the other.
        /// </summary>
        private string _CarShipActnNameA;
        private string _CarShipActnNameE;
        private string _CarShipActnNum;

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        public Nullable<decimal> Acc_Id
        {
            get
            {
                return this._AccId;
            }
            set
            {
                if ((this._AccId != value))
                {
                    this.SendPropertyChanging();
                    this._AccId = value;
                    this.SendPropertyChanged("Acc_Id");
                }
            }
        }

        public decimal Car_Ship_Actn_Id
        {
            get
            {
                return this._CarShipActnId;
            }
            set
            {
                if ((this._CarShipActnId != value))
                {
                    this.SendPropertyChanging();
                    this._CarShipActnId = value;
                    this.SendPropertyChanged("Car_Ship_Actn_Id");
                }
            }
        }

        public string Car_Ship_Actn_Name_A
        {
            get
            {
                return this._CarShipActnNameA;
            }
            set
            {
                if ((this._CarShipActnNameA != value))
                {
                    this.SendPropertyChanging();
                    this._CarShipActnNameA = value;
                    this.SendPropertyChanged("Car_Ship_Actn_Name_A");
                }
            }
        }

        public string Car_Ship_Actn_Name_E
        {
            get
            {
                return this._CarShipActnNameE;
            }
            set
            {
                if ((this._CarShipActnNameE != value))
                {
                    this.SendPropertyChanging();
                    this._CarShipActnNameE = value;
                    this.SendPropertyChanged("Car_Ship_Actn_Name_E");
                }
            }
        }

        public string Car_Ship_Actn_Num
        {
            get
            {
                return this._CarShipActnNum;
            }
            set
            {
                if ((this._CarShipActnNum != value))
                {
                    this.SendPropertyChanging();
                    this._CarShipActnNum = value;
                    this.SendPropertyChanged("Car_Ship_Actn_Num");
                }
            }
        }

        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                // The shared empty-name args means a PropertyChanging handler cannot tell which of
                // the five properties is changing.
                this.PropertyChanging(this, emptychanging);
            }
        }

        protected virtual void SendPropertyChanged(string propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                // A new args object per call carries the name that the setter passed.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
    }
}
